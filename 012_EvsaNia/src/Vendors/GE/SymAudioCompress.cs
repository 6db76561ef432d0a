using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Holds a handle to a native audio compressor in VideoRenderer.dll and passes it to every
    /// native call. The constructor creates the handle. Dispose, or the finalizer if Dispose is
    /// never called, releases it through CallDisposeAudioCompress.
    /// </summary>
    public class SymAudioCompress: IDisposable
    {
        private IntPtr _pSymAudioCompress;

        #region ---- Dll Imports ----
        [DllImport("VideoRenderer.dll")]
        private static extern IntPtr CallCreateAudioCompress();

        [DllImport("VideoRenderer.dll", EntryPoint="CallInitializeSymTwoLame")]
        private static extern bool CallInitializeSymTwoLame(IntPtr pAudioCompress);

        [DllImport("VideoRenderer.dll")]
        private static extern void CallSetParameter(int lSampleRate, int lBitRate, int lNumChannels, IntPtr pAudioCompress);

        [DllImport("VideoRenderer.dll")]
        private static extern int CallGetCompressedBuffer(IntPtr lpData, int dwBytesRecorded, IntPtr pAudioCompress); 

        [DllImport("VideoRenderer.dll")]
        private static extern void CallDisposeAudioCompress(IntPtr pAudioCompress);
        #endregion

        #region ---- Construction / Destruction ----
        public SymAudioCompress()
        {
            // If the native call returns IntPtr.Zero, Dispose later skips the release step.
            _pSymAudioCompress = CallCreateAudioCompress();
        }

        ~SymAudioCompress()
        {
            Dispose(false);
        }
        #endregion

        #region ---- Public Functions ----
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool bDisposing)
        {
            // The handle is zeroed after release, so a second Dispose call, or the finalizer
            // running later, does not release it again.
            if (_pSymAudioCompress != IntPtr.Zero)
            {
                CallDisposeAudioCompress(_pSymAudioCompress);
                _pSymAudioCompress = IntPtr.Zero;
            }

            if (bDisposing)
            {
                // Only an explicit Dispose suppresses the finalizer, because the finalizer passes
                // false.
                GC.SuppressFinalize(this);
            }
        }

        public bool InitializeSymTwoLame()
        {
            bool bRetrunVal = CallInitializeSymTwoLame(_pSymAudioCompress);
            return bRetrunVal;
        }

        public void SetParams(int lSampleRate, int lBitRate, int lNumChannels)
        {
            // The arguments are forwarded unchanged, with the handle appended as the last
            // parameter.
            CallSetParameter(lSampleRate, lBitRate, lNumChannels, _pSymAudioCompress);
        }      

        public int GetCompressedBuffer(IntPtr lpData, int dwBytesRecorded)
        {
            // Returns whatever int the native function returns; nothing here checks it.
            return CallGetCompressedBuffer(lpData, dwBytesRecorded, _pSymAudioCompress);
        } 
        #endregion

    }
}
