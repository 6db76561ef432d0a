/*
 * Handler signature taking the sender and a _IVWDisplayEvents_MButtonDblClkEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_MButtonDblClkEventHandler(object sender, _IVWDisplayEvents_MButtonDblClkEvent e);
}
