/*
 * Holds one device event configuration as a set of nullable settings that all start as null, and
 * gives it value equality. Equals first compares the recording-camera flags only over the length
 * of the shorter list. It then compares every other field with C#'s lifted equality, so two nulls
 * count as equal and null never equals a value. GetHashCode keeps object's reference-based hash.
 */
using System.Collections.Generic;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Public fields with no validation; the ranges of the durations, camera maps and values are
    /// not enforced here.
    /// </summary>
    public class StateDeviceEvent
    {
        public string EventName;

        public bool? EventActivated = null;
        public bool? EventEnabled = null;
        public bool? StartupDisable = null;

        public int? TriggerMaskDuration = null;
        public int? TriggerDelayDuration = null;

        public Mv3PlusHttpEnums.EventPriority? EventPriority = null;

        public bool? InputEnabled = null;

        public bool? SpeedEnabled = null;
        public bool? ImpactEnabled = null;
        public bool? AccelrationEnabled = null;

        public int? TriggerInput = null;

        public int? SpeedValue = null;

        public int? AccelerationValue = null;
        public bool? AccelerationX = null;
        public bool? AccelerationY = null;
        public bool? AccelerationZ = null;

        public bool? ActivateBuzzerEnabled = null;

        public Mv3PlusHttpEnums.OutputActionsMode? ActivateBuzzerMode = null;
        public int? ActivateBuzzerDuration = null;

        public bool? ActivateOutputEnabled = null;

        public bool? ActivateAlarmOut1 = null;
        public bool? ActivateAlarmOut2 = null;
        public Mv3PlusHttpEnums.OutputActionsMode? ActivateOutputMode = null;
        public int? ActivateOutputDuration = null;

        public bool? CameraCallupEnabled = null;
        public Mv3PlusHttpEnums.OutputActionsMode? CameraCallupMode = null;
        public int? CameraCallupDuration = null;

        public bool? MuxDisplayType = null;
        public Mv3PlusHttpEnums.CycleMultiplexDisplay? CycleMuxDisplayIndex = null;
        public int? OneupModeCameraMap = null;
        public int? FourupModeCameraMap = null;
        public int? SixupModeCameraMap = null;
        public int? EightupModeCameraMap = null;
        public int? NineupModeCameraMap = null;

        public bool? ProtectVideoEnabled = null;
        public int? PreAlarmDuration = null;
        public int? PostAlarmDuration = null;

        public bool? ActivateEventRecordEnabled = null;
        /// <summary>
        /// One flag per camera, read by position. Unlike the other members it has no initializer,
        /// so it is null until assigned.
        /// </summary>
        public List<bool> ActivatedEventRecordingCameras;

        public bool? AudioEnabled = null;
        public bool? ShutdownDvrEnabled = null;
        /// <summary>
        /// Returns true only when the common prefix of the camera lists matches and all remaining
        /// fields are equal. The lists are read before any field, so both must already be assigned.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so an instance of a subclass is never equal to
            // a base instance.
            if (obj == null || GetType() != obj.GetType())
                return false;

            StateDeviceEvent sdeOther = obj as StateDeviceEvent;
            if (sdeOther == null)
                return false;

            // Since the count of ActivatedEventRecordCameras can be different in raw responses 
            // in comparison to state device event within server
            int commonCamCount = ActivatedEventRecordingCameras.Count <= sdeOther.ActivatedEventRecordingCameras.Count ? ActivatedEventRecordingCameras.Count : sdeOther.ActivatedEventRecordingCameras.Count;

            // Entries beyond the shorter list are ignored. For example, [true, false] and [true,
            // false, true] pass this loop, while [true, true] against [true, false, true] fails at
            // index 1.
            for (int i = 0; i < commonCamCount; i++)
                if (ActivatedEventRecordingCameras[i] != sdeOther.ActivatedEventRecordingCameras[i])
                    return false;

            // Nullable comparisons: null == null is true, and null == false is false, so a setting
            // left unset does not match one explicitly set to false or 0.
            return EventActivated == sdeOther.EventActivated
                && EventEnabled == sdeOther.EventEnabled
                && EventName == sdeOther.EventName
                && StartupDisable == sdeOther.StartupDisable
                && TriggerMaskDuration == sdeOther.TriggerMaskDuration
                && TriggerDelayDuration == sdeOther.TriggerDelayDuration
                && EventPriority == sdeOther.EventPriority
                && InputEnabled == sdeOther.InputEnabled
                && SpeedEnabled == sdeOther.SpeedEnabled
                && ImpactEnabled == sdeOther.ImpactEnabled
                && AccelrationEnabled == sdeOther.AccelrationEnabled
                && TriggerInput == sdeOther.TriggerInput
                && SpeedValue == sdeOther.SpeedValue
                && AccelerationValue == sdeOther.AccelerationValue
                && AccelerationX == sdeOther.AccelerationX
                && AccelerationY == sdeOther.AccelerationY
                && AccelerationZ == sdeOther.AccelerationZ
                && ActivateBuzzerEnabled == sdeOther.ActivateBuzzerEnabled
                && ActivateBuzzerDuration == sdeOther.ActivateBuzzerDuration
                && ActivateBuzzerMode == sdeOther.ActivateBuzzerMode
                && ActivateOutputEnabled == sdeOther.ActivateOutputEnabled
                && ActivateAlarmOut1 == sdeOther.ActivateAlarmOut1
                && ActivateAlarmOut2 == sdeOther.ActivateAlarmOut2
                && ActivateOutputMode == sdeOther.ActivateOutputMode
                && ActivateOutputDuration == sdeOther.ActivateOutputDuration
                && CameraCallupEnabled == sdeOther.CameraCallupEnabled
                && CameraCallupMode == sdeOther.CameraCallupMode
                && CameraCallupDuration == sdeOther.CameraCallupDuration
                && CycleMuxDisplayIndex == sdeOther.CycleMuxDisplayIndex
                && MuxDisplayType == sdeOther.MuxDisplayType
                && ProtectVideoEnabled == sdeOther.ProtectVideoEnabled
                && PreAlarmDuration == sdeOther.PreAlarmDuration
                && PostAlarmDuration == sdeOther.PostAlarmDuration
                && ActivateEventRecordEnabled == sdeOther.ActivateEventRecordEnabled
                && AudioEnabled == sdeOther.AudioEnabled
                && ShutdownDvrEnabled == sdeOther.ShutdownDvrEnabled
                && OneupModeCameraMap == sdeOther.OneupModeCameraMap
                && FourupModeCameraMap == sdeOther.FourupModeCameraMap
                && SixupModeCameraMap == sdeOther.SixupModeCameraMap
                && EightupModeCameraMap == sdeOther.EightupModeCameraMap
                && NineupModeCameraMap == sdeOther.NineupModeCameraMap;
        }

        /// <summary>
        /// Two instances that Equals treats as equal can still return different values here,
        /// because the hash comes from object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
