/*
 * Handler signature taking the sender and a _IVWDisplayEvents_KeyUpEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_KeyUpEventHandler(object sender, _IVWDisplayEvents_KeyUpEvent e);
}
