/*
 * Handler signature taking the sender and a _IVWDisplayEvents_StreamUpEvent argument.
 */
namespace AxLorvoNo
{
	public delegate void _IVWDisplayEvents_StreamUpEventHandler(object sender, _IVWDisplayEvents_StreamUpEvent e);
}
