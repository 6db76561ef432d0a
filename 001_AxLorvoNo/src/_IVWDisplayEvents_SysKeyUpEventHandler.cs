/*
 * Handler signature taking the sender and a _IVWDisplayEvents_SysKeyUpEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_SysKeyUpEventHandler(object sender, _IVWDisplayEvents_SysKeyUpEvent e);
}
