/*
 * Handler signature taking the sender and a _IVWDisplayEvents_RButtonDblClkEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_RButtonDblClkEventHandler(object sender, _IVWDisplayEvents_RButtonDblClkEvent e);
}
