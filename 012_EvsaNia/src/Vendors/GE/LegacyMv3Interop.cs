/*
 * Declares a P/Invoke into the native WRdvx.dll that converts wavelet image data at one pointer
 * into a bitmap at another, given the data size, image type and bits per pixel.
 */
using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3Interop
    {
        //*****************************************************************
		//** Convert Wavelet to Bitmap - Format of WRdvx.dll
		//*****************************************************************
		[DllImport("WRdvx.dll", EntryPoint="_convertvb@20")]
        public static extern int ConvertWaveletToBitmap(IntPtr wavelet, 
														  IntPtr bitmap, 
														  int dataSize, 
														  byte imageType, 
													      byte bitsPerPixel);
    }
}
