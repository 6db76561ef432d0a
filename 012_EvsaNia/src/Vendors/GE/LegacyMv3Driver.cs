using System;
using System.Collections.Generic;
using System.Text;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Base of the MV3 legacy drivers (LegacyMv3CaddyDriver): the legacy driver with what the MV3
    /// drivers share: the all-cameras mask, the last record number, the clip (midi) headers and
    /// 2 MB block requests over the playback connection, and the cached disk analysis results.
    /// </summary>
    public class LegacyMv3Driver : LegacyDriver
    {
        /// <summary>One bit per camera the recorder reported.</summary>
        protected int _cameraMaskAllCameras;

        /// <summary>The last disk analysis results, reused until the driver is made again.</summary>
        protected List<SearchResult> _diskAnalysisResults = new List<SearchResult>();

        public LegacyMv3Driver(Device device)
            : base(device)
        {
        }

        /// <summary>
        /// The number of the last recorded 2 MB block, asked over the command connection; the
        /// reply's data is the number as text.
        /// </summary>
        protected string GetLastRecordNumber(string deviceAddress)
        {
            byte[] reply = _geSocketCommandAndControl.SendSync(ProtocolRawData.LastRecordNumberRequest);
            return Encoding.ASCII.GetString(Utilities.CreateSocketMessage(reply).MessageData).Trim('\0', ' ');
        }

        /// <summary>The clip headers (17-byte cells), asked over the playback connection.</summary>
        protected byte[] GetMidiheaders()
        {
            return VideoExportSendRequest(ProtocolRawData.MiniHeaderBlockRequest);
        }

        /// <summary>Sends a request over the playback connection and returns the reply's data.</summary>
        protected byte[] VideoExportSendRequest(byte[] request)
        {
            return RemoveMessageHeader(_geSocketPlaybackVideoControl.SendSync(request));
        }

        public override void _diskAnalysisWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            base._diskAnalysisWorker_DoWork(sender, e);
            _diskAnalysisResults = (List<SearchResult>)e.Result;
        }
    }
}
