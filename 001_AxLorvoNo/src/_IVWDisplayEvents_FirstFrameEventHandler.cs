/*
 * Handler signature taking the sender and a _IVWDisplayEvents_FirstFrameEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_FirstFrameEventHandler(object sender, _IVWDisplayEvents_FirstFrameEvent e);
}
