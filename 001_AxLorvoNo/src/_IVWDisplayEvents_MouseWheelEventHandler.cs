/*
 * Handler signature taking the sender and a _IVWDisplayEvents_MouseWheelEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_MouseWheelEventHandler(object sender, _IVWDisplayEvents_MouseWheelEvent e);
}
