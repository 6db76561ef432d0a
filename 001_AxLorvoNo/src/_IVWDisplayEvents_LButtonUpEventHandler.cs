/*
 * Handler signature taking the sender and a _IVWDisplayEvents_LButtonUpEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_LButtonUpEventHandler(object sender, _IVWDisplayEvents_LButtonUpEvent e);
}
