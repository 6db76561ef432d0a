/*
 * Handler signature taking the sender and a _IVWDisplayEvents_RButtonDownEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_RButtonDownEventHandler(object sender, _IVWDisplayEvents_RButtonDownEvent e);
}
