/*
 * Handler signature taking the sender and a _IVWDisplayEvents_SynchroStateEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_SynchroStateEventHandler(object sender, _IVWDisplayEvents_SynchroStateEvent e);
}
