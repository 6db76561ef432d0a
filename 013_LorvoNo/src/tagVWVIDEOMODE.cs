/*
 * VW_VM_DIRECTX is 0 and VW_VM_GDI is 1, so the default is DirectX.
 */
namespace LorvoNo
{
	public enum tagVWVIDEOMODE
	{
		VW_VM_DIRECTX,
		VW_VM_GDI,
	}
}
