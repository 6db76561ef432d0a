/*
 * Handler signature taking the sender and a _IVWDisplayEvents_SysKeyDownEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_SysKeyDownEventHandler(object sender, _IVWDisplayEvents_SysKeyDownEvent e);
}
