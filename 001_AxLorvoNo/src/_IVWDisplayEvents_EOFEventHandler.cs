/*
 * Handler signature taking the sender and a _IVWDisplayEvents_EOFEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_EOFEventHandler(object sender, _IVWDisplayEvents_EOFEvent e);
}
