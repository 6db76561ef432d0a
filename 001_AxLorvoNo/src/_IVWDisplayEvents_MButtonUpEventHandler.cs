/*
 * Handler signature taking the sender and a _IVWDisplayEvents_MButtonUpEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_MButtonUpEventHandler(object sender, _IVWDisplayEvents_MButtonUpEvent e);
}
