/*
 * Handler signature taking the sender and a _IVWDisplayEvents_LButtonDownEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_LButtonDownEventHandler(object sender, _IVWDisplayEvents_LButtonDownEvent e);
}
