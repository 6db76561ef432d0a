/*
 * Handler signature taking the sender and a _IVWDisplayEvents_KeyDownEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_KeyDownEventHandler(object sender, _IVWDisplayEvents_KeyDownEvent e);
}
