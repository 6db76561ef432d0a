/*
 * Handler signature taking the sender and a _IVWDisplayEvents_LButtonDblClkEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_LButtonDblClkEventHandler(object sender, _IVWDisplayEvents_LButtonDblClkEvent e);
}
