/*
 * Holds one alarm's settings as nullable fields: mode, timeout, input type, buzzers, PTZ preset
 * and camera, protection, frame rates, pre- and post-alarm recording, and four alarm outputs.
 * Equality compares every field by value.
 */
using System.Xml.Serialization;
namespace EvsaNia.Vendors.DordaLia
{
  public class StateDeviceAlarm
  {
    /// <summary>
    /// Returns false unless the runtime types match exactly. It then compares all sixteen fields
    /// with lifted == operators, so two nulls are equal and a null never equals a value.
    /// </summary>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }

      var d = obj as StateDeviceAlarm;
      if (d == null)
      {
        return false;
      }
      // Every field must appear here. A field added to the class but left out of this check would
      // not affect equality.
      if (AlarmMode == d.AlarmMode
         && Timeout == d.Timeout
         && InputType == d.InputType
         && AlarmBuzzer == d.AlarmBuzzer
         && VideoLossBuzzer == d.VideoLossBuzzer
         && PtzPreset == d.PtzPreset
         && PtzCamera == d.PtzCamera
         && ProtectVideoOnAlarm == d.ProtectVideoOnAlarm
         && AlarmFramerate == d.AlarmFramerate
         && PreAlarmRecording == d.PreAlarmRecording
         && PostAlarmRecording == d.PostAlarmRecording
         && AlarmFramerateForSecondaryStream == d.AlarmFramerateForSecondaryStream
         && AlarmOutput1 == d.AlarmOutput1
         && AlarmOutput2 == d.AlarmOutput2
         && AlarmOutput3 == d.AlarmOutput3
         && AlarmOutput4 == d.AlarmOutput4
         )
      {
        return true;
      }
      return false;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }


    /// <summary>
    /// All fields start as null, so two freshly created instances compare equal.
    /// </summary>
    public Tvr20Enums.AlarmMode? AlarmMode = null;
    public int? Timeout = null;
    public Tvr20Enums.AlarmInputType? InputType = null;
    public bool? AlarmBuzzer = null;
    public bool? VideoLossBuzzer = null;
    public int? PtzPreset = null;
    public int? PtzCamera = null;
    public bool? ProtectVideoOnAlarm = null;
    public int? AlarmFramerate = null;
    public int? PreAlarmRecording = null;
    public int? PostAlarmRecording = null;
    public bool? AlarmOutput1 = null;
    public bool? AlarmOutput2 = null;
    public bool? AlarmOutput3 = null;
    public bool? AlarmOutput4 = null;
    public int? AlarmFramerateForSecondaryStream = null;
  }
}
