/*
 * Handler signature taking the sender and a _IVWDisplayEvents_CharEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_CharEventHandler(object sender, _IVWDisplayEvents_CharEvent e);
}
