using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.DynaColor
{
    /// <summary>
    /// Imports of the TVR-30 client library (TvrCtrl.dll). Connections are addressed by the
    /// integer handle the library hands out; text comes back in caller-sized sbyte buffers.
    /// </summary>
    public static class Tvr30DriverInterop
    {
        private const string Library = "TvrCtrl.dll";

        [DllImport(Library)] public static extern void InitClientData();
        [DllImport(Library)] public static extern void FinalRelease();
        [DllImport(Library)] public static extern int HttpLogin(string address, int port, string userName, string password);
        [DllImport(Library)] public static extern int LogOut(int handle);
        [DllImport(Library)] public static extern int CheckConnectionActive(int handle);
        [DllImport(Library)] public static extern int GetLiveState(int handle);
        [DllImport(Library)] public static extern int GetMaxChannel(int handle);
        [DllImport(Library)] public static extern int GetSessionID(int handle, sbyte[] sessionId, int length);
        [DllImport(Library)] public static extern int GetCurrentClientConnections(string userName, string password, string address, string port);
        [DllImport(Library)] public static extern int RebootDevice(int handle);

        [DllImport(Library)] public static extern int LiveConnect(int handle, string channels);
        [DllImport(Library)] public static extern int SetChannel(int handle, string channels);
        [DllImport(Library)] public static extern int SetBandWidth(int handle, int mode);
        [DllImport(Library)] public static extern int SetVStream(int handle, int subStream, int streamType);
        [DllImport(Library)] public static extern int Set_DecodedVideoType(int handle, int type);
        [DllImport(Library)] public static extern int Set_DecodedVideoTypeByChannel(int handle, int channel, int type);
        [DllImport(Library)] public static extern int DrawImage(int handle, IntPtr hdc, int x, int y, int width, int height, int channel);
        [DllImport(Library)] public static extern int GetImage(int handle, int channel, byte[] buffer);
        [DllImport(Library)] public static extern int GetIsAlarm(int handle, int channel);
        [DllImport(Library)] public static extern int GetIsLoss(int handle, int channel);
        [DllImport(Library)] public static extern int GetIsMotion(int handle, int channel);
        [DllImport(Library)] public static extern int GetPosString(int handle, int channel, sbyte[] buffer, int length);
        [DllImport(Library)] public static extern int GetDVRTime(int handle);
        [DllImport(Library)] public static extern int Sound(int handle, int channel, int state);
        [DllImport(Library)] public static extern int SetTalk(int handle, int enable, int reserved);
        [DllImport(Library)] public static extern int SetDomeControl(int handle, int mode, int channel, int speed, int value);
        [DllImport(Library)] public static extern int StartRecord(int handle, string filePath, string channels);
        [DllImport(Library)] public static extern int StopRecord(int handle);

        [DllImport(Library)] public static extern int SendPlayBack(int handle, int mode, string time, string speed, string channels, bool reverse);
        [DllImport(Library)] public static extern int GetVideoTime(int handle);
        [DllImport(Library)] public static extern int GetPBStartTime(int handle);
        [DllImport(Library)] public static extern int GetPBEndTime(int handle);
        [DllImport(Library)] public static extern int Archive(int handle, string channels, string startTime, string endTime, string filePath);
        [DllImport(Library)] public static extern int ArchiveState(int handle);
        [DllImport(Library)] public static extern int StopArchive(int handle);

        [DllImport(Library)] public static extern int SetLocalFileName(string filePath);
        [DllImport(Library)] public static extern int LocalPlayBackState(int fileHandle, int state);
        [DllImport(Library)] public static extern int LocalFileGoTime(int fileHandle, int time);
        [DllImport(Library)] public static extern int FPBDrawImage(int fileHandle, IntPtr hdc, int x, int y, int width, int height, int channel);
        [DllImport(Library)] public static extern int FPBGetImage(int fileHandle, int channel, byte[] buffer);
        [DllImport(Library)] public static extern int FPBSound(int fileHandle, int channel, int state);
        [DllImport(Library)] public static extern int GetFPBCameraTitle(int fileHandle, int channel, sbyte[] title, int length);
        [DllImport(Library)] public static extern int GetFPBIsAlarm(int fileHandle, int channel);
        [DllImport(Library)] public static extern int GetFPBIsLoss(int fileHandle, int channel);
        [DllImport(Library)] public static extern int GetFPBIsMotion(int fileHandle, int channel);
        [DllImport(Library)] public static extern int GetFPBPosString(int fileHandle, int channel, sbyte[] buffer, int length);
        [DllImport(Library)] public static extern int GetFPBVideoTime(int fileHandle);

        [DllImport(Library)] public static extern int SetConfigData(int handle, string parameter);
        [DllImport(Library)] public static extern int SetRecMode(int handle, string parameter);
        [DllImport(Library)] public static extern int DownloadConfigFile(string userName, string password, string address, string port, string fileName);
        [DllImport(Library)] public static extern int UploadConfigFile(string userName, string password, string address, string port, string fileName);
        [DllImport(Library)] public static extern int ConfirmUploadConfig(string userName, string password, string address, string port);
        [DllImport(Library)] public static extern int UpgradeFW(string userName, string password, string address, string port, string firmwareFile);
        [DllImport(Library)] public static extern int UpgradeFWStatus(int handle);
        [DllImport(Library)] public static extern DstTimeInfo GetDstInfoFromValue(int value);
        [DllImport(Library)] public static extern int GetValueFromDstInfo(DstTimeInfo info);
    }

    /// <summary>
    /// A daylight-saving change point as the library packs it into one integer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DstTimeInfo
    {
        public int Month;
        public int Week;
        public int WeekDay;
        public int Hour;
        public int Minute;
        public int BiasMin;
    }

    /// <summary>What the library decodes for a channel.</summary>
    public enum DecodedType
    {
        Live = 1,
        Playback = 2,
        OSD = 4,
        All = 7
    }

    /// <summary>State returned by GetLiveState.</summary>
    public enum DeviceConnectionState
    {
        Disconnected = 0,
        Connected = 1
    }

    /// <summary>Return codes of the library's configuration calls.</summary>
    public static class TVR_20_Errors
    {
        public const int ERR_NONE = 0;
    }
}
