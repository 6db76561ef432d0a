/*
 * Actions a logical event can trigger, numbered from 0 by order. The first fourteen, up to
 * VideoEventMonitor at 13, carry a Video, Access, Intrusion or Decoder prefix.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum LogicalEventActionType
    {
        VideoCameraPreset = 0,
        VideoSnapshot,
        VideoDigitalOutputActivate,
        AccessDoorLockout,
        AccessDoorOpen,
        AccessDoorReinstate,
        AccessDoorSecure,
        AccessDoorUnlock,
        IntrusionArmAway,
        IntrusionArmStay,
        IntrusionDisarm,
        IntrusionBypass,
        DecoderSceneActivate,
        VideoEventMonitor,
        /// <summary>
        /// From PlayAudio at 14 on, names carry no prefix. Some share wording with earlier members
        /// but are distinct values, e.g. ArmAway is 16 while IntrusionArmAway is 8.
        /// </summary>
        PlayAudio,
        AlarmOutput,
        ArmAway,
        ArmStay,
        AsYouEnterExit,
        BackToNormal,
        CameraExportSnapshot,
        CloseLockDoor,
        DigitalOutput,
        Disarm,
        EventMonitor,
        GotoPreset,
        OpenDoor,
        Secure,
        UnlockDoor
    }
}
