/*
 * Handler signature taking the sender and a _IVWDisplayEvents_RButtonUpEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_RButtonUpEventHandler(object sender, _IVWDisplayEvents_RButtonUpEvent e);
}
