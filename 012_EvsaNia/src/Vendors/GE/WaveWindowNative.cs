using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Does the same message-to-callback translation as WaveWindow, but as a NativeWindow rather
    /// than a Form. Messages arrive only after a window handle has been created for it or assigned
    /// to it.
    /// </summary>
    internal class WaveWindowNative : NativeWindow
    {
        WaveInterop.WaveCallback waveCallback;
        
        public WaveWindowNative(WaveInterop.WaveCallback waveCallback)
        {
            this.waveCallback = waveCallback;
        }

        protected override void WndProc(ref Message m)
        {
            WaveInterop.WaveMessage message = (WaveInterop.WaveMessage) m.Msg;

            switch (message)
            {
                case WaveInterop.WaveMessage.WaveOutDone:
                case WaveInterop.WaveMessage.WaveInData:
                    IntPtr hWaveOut = m.WParam;
                    WaveHeader waveHeader = new WaveHeader();
                    // This copies the native header that LParam points to into the managed
                    // WaveHeader object.
                    Marshal.PtrToStructure(m.LParam, waveHeader);
                    waveCallback(hWaveOut, message, 0, waveHeader, 0);
                    break;
                case WaveInterop.WaveMessage.WaveOutOpen:
                case WaveInterop.WaveMessage.WaveOutClose:
                case WaveInterop.WaveMessage.WaveInOpen:
                case WaveInterop.WaveMessage.WaveInClose:
                    waveCallback(m.WParam, message, 0, null, 0);
                    break;
                default:
                    // Messages that are not wave messages go to NativeWindow's default handling.
                    base.WndProc(ref m);
                    break;
            }
        }
    }
}
