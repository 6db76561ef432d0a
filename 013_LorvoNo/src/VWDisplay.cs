using System.Runtime.InteropServices;

namespace LorvoNo
{
	/// <summary>
	/// Coclass interface of the display control: the default interface IVWDisplay plus its events.
	/// "new VWDisplay()" creates a VWDisplayClass through the CoClass attribute.
	/// </summary>
	[ComImport]
	[Guid("F348AAF4-65A5-45F2-996F-B02810926776")]
	[CoClass(typeof(VWDisplayClass))]
	public interface VWDisplay : IVWDisplay, _IVWDisplayEvents_Event
	{
	}
}
