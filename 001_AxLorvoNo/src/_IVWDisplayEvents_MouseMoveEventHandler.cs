/*
 * Handler signature taking the sender and a _IVWDisplayEvents_MouseMoveEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_MouseMoveEventHandler(object sender, _IVWDisplayEvents_MouseMoveEvent e);
}
