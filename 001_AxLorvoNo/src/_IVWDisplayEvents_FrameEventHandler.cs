/*
 * Handler signature taking the sender and a _IVWDisplayEvents_FrameEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_FrameEventHandler(object sender, _IVWDisplayEvents_FrameEvent e);
}
