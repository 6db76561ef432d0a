/*
 * Handler signature taking the sender and a _IVWDisplayEvents_DropFilesEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_DropFilesEventHandler(object sender, _IVWDisplayEvents_DropFilesEvent e);
}
