/*
 * Holds notification settings for five alarm groups (video loss, temperature, storage, record off
 * and fan), each with buzzer, faulty LED, two relay flags, a mode and a timeout, and defines value
 * equality over all thirty fields. Every field is nullable, so null marks a value as unset. Equals
 * compares the fields pair by pair and stops at the first one that differs.
 */
using System;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
  public class StateDeviceNotifications
  {
    /// <summary>
    /// Every field starts as null, so two freshly created instances are equal under Equals until
    /// one of them has a value assigned.
    /// </summary>
    public bool? VideolossBuzzer = null;
    public bool? VideolossFaultyLed = null;
    public bool? VideolossRelay1 = null;
    public bool? VideolossRelay2 = null;
    /// <summary>
    /// Mode fields hold a nullable SystemAlarmsMode value and are compared by enum value with
    /// lifted nullable equality, like the other fields.
    /// </summary>
    public Mv3PlusHttpEnums.SystemAlarmsMode? VideolossMode = null;
    /// <summary>
    /// No range check is applied to timeouts, so any int, including zero or a negative value, is
    /// stored and compared exactly as given.
    /// </summary>
    public int? VideolossTimeout = null;
    public bool? TemparatureBuzzer = null;
    public bool? TemparatureFaultyLed = null;
    public bool? TemparatureRelay1 = null;
    public bool? TemparatureRelay2 = null;
    public Mv3PlusHttpEnums.SystemAlarmsMode? TemparatureMode = null;
    public int? TemparatureTimeout = null;
    public bool? StorageBuzzer = null;
    public bool? StorageFaultyLed = null;
    public bool? StorageRelay1 = null;
    public bool? StorageRelay2 = null;
    public Mv3PlusHttpEnums.SystemAlarmsMode? StorageMode = null;
    public int? StorageTimeout = null;
    public bool? RecordOffBuzzer = null;
    public bool? RecordOffFaultyLed = null;
    public bool? RecordOffRelay1 = null;
    public bool? RecordOffRelay2 = null;
    public Mv3PlusHttpEnums.SystemAlarmsMode? RecordOffMode = null;
    public int? RecordOffTimeout = null;
    public bool? FanBuzzer = null;
    public bool? FanFaultyLed = null;
    public bool? FanRelay1 = null;
    public bool? FanRelay2 = null;
    public Mv3PlusHttpEnums.SystemAlarmsMode? FanMode = null;
    public int? FanTimeout = null;

    public override bool Equals(Object obj)
    {
      // The exact runtime types must match, so an instance of a derived class never equals an
      // instance of this class, even if every field matches.
      if ((obj == null) || !this.GetType().Equals(obj.GetType()))
        return false;
      else
      {
        StateDeviceNotifications cMmp = obj as StateDeviceNotifications;
        if ((Object)cMmp == null)
          return false;
        // The lifted nullable operator treats null versus null as equal, but null versus false as
        // different. For example, an unset VideolossBuzzer compared with one set to false returns
        // false, so an unset flag stays distinct from a disabled one.
        if (this.VideolossBuzzer != cMmp.VideolossBuzzer)
          return false;
        if (this.VideolossFaultyLed != cMmp.VideolossFaultyLed)
          return false;
        if (this.VideolossRelay1 != cMmp.VideolossRelay1)
          return false;
        if (this.VideolossRelay2 != cMmp.VideolossRelay2)
          return false;
        if (this.VideolossMode != cMmp.VideolossMode)
          return false;
        if (this.VideolossTimeout != cMmp.VideolossTimeout)
          return false;
        if (this.TemparatureBuzzer != cMmp.TemparatureBuzzer)
          return false;
        if (this.TemparatureFaultyLed != cMmp.TemparatureFaultyLed)
          return false;
        if (this.TemparatureRelay1 != cMmp.TemparatureRelay1)
          return false;
        if (this.TemparatureRelay2 != cMmp.TemparatureRelay2)
          return false;
        if (this.TemparatureMode != cMmp.TemparatureMode)
          return false;
        if (this.TemparatureTimeout != cMmp.TemparatureTimeout)
          return false;
        if (this.StorageBuzzer != cMmp.StorageBuzzer)
          return false;
        if (this.StorageFaultyLed != cMmp.StorageFaultyLed)
          return false;
        if (this.StorageRelay1 != cMmp.StorageRelay1)
          return false;
        if (this.StorageRelay2 != cMmp.StorageRelay2)
          return false;
        if (this.StorageMode != cMmp.StorageMode)
          return false;
        if (this.StorageTimeout != cMmp.StorageTimeout)
          return false;
        if (this.RecordOffBuzzer != cMmp.RecordOffBuzzer)
          return false;
        if (this.RecordOffFaultyLed != cMmp.RecordOffFaultyLed)
          return false;
        if (this.RecordOffRelay1 != cMmp.RecordOffRelay1)
          return false;
        if (this.RecordOffRelay2 != cMmp.RecordOffRelay2)
          return false;
        if (this.RecordOffMode != cMmp.RecordOffMode)
          return false;
        if (this.RecordOffTimeout != cMmp.RecordOffTimeout)
          return false;

        if (this.FanBuzzer != cMmp.FanBuzzer)
          return false;
        if (this.FanFaultyLed != cMmp.FanFaultyLed)
          return false;
        if (this.FanRelay1 != cMmp.FanRelay1)
          return false;
        if (this.FanRelay2 != cMmp.FanRelay2)
          return false;
        if (this.FanMode != cMmp.FanMode)
          return false;
        if (this.FanTimeout != cMmp.FanTimeout)
          return false;

        // This is reached only when all thirty field pairs compared above have matched.
        return true;
      }
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }
}
