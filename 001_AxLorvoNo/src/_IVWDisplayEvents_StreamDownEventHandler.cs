/*
 * Handler signature taking the sender and a _IVWDisplayEvents_StreamDownEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_StreamDownEventHandler(object sender, _IVWDisplayEvents_StreamDownEvent e);
}
