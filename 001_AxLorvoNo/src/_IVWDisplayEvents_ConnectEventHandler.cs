/*
 * Handler signature taking the sender and a _IVWDisplayEvents_ConnectEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_ConnectEventHandler(object sender, _IVWDisplayEvents_ConnectEvent e);
}
