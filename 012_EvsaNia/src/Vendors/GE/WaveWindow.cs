/*
 * Hidden form whose window procedure turns wave audio messages into calls of the callback given to
 * the constructor. Data and done messages carry a header that is copied out of native memory. Open
 * and close messages pass null, and any other message goes to Form.WndProc.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    internal class WaveWindow : System.Windows.Forms.Form
    {
        public WaveWindow(WaveInterop.WaveCallback waveCallback)
        {
            this.waveCallback = waveCallback;
        }

        WaveInterop.WaveCallback waveCallback;

        protected override void WndProc(ref Message m)
        {
            WaveInterop.WaveMessage message = (WaveInterop.WaveMessage)m.Msg;

            switch (message)
            {
                case WaveInterop.WaveMessage.WaveOutDone:
                case WaveInterop.WaveMessage.WaveInData:
                    IntPtr hWaveOut = m.WParam;
                    WaveHeader waveHeader = new WaveHeader();
                    // LParam points to a native wave header, which is copied field by field into
                    // the new managed WaveHeader before the callback runs.
                    Marshal.PtrToStructure(m.LParam, waveHeader);
                    waveCallback(hWaveOut, message, 0, waveHeader, 0);
                    break;
                case WaveInterop.WaveMessage.WaveOutOpen:
                case WaveInterop.WaveMessage.WaveOutClose:
                case WaveInterop.WaveMessage.WaveInOpen:
                case WaveInterop.WaveMessage.WaveInClose:
                    // Open and close messages carry no header, so the callback gets null and the
                    // handle from WParam.
                    waveCallback(m.WParam, message, 0, null, 0);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
    }
}
