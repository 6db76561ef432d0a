/*
 * Handler signature taking the sender and a _IVWDisplayEvents_ErrorEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_ErrorEventHandler(object sender, _IVWDisplayEvents_ErrorEvent e);
}
