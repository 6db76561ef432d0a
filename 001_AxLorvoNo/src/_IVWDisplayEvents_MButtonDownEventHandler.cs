/*
 * Handler signature taking the sender and a _IVWDisplayEvents_MButtonDownEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_MButtonDownEventHandler(object sender, _IVWDisplayEvents_MButtonDownEvent e);
}
