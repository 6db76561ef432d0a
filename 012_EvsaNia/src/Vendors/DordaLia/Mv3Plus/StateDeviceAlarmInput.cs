/*
 * Holds one alarm input's name and its normally-closed and normally-open flags. Two instances
 * count as equal when all three values match.
 */
namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
  public class StateDeviceAlarmInput
  {
    public string InputName;
    public bool? NormalClose;
    public bool? NormalOpen;

    /// <summary>
    /// Requires the exact same runtime type, so an instance of a subclass never equals this type.
    /// With nullable flags, null equals only null, and null never equals false.
    /// </summary>
    public override bool Equals(object obj)
    {
      // Check for null values and compare run-time types.
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }

      var d = obj as StateDeviceAlarmInput;
      if (d == null)
      {
        return false;
      }
      if (this.InputName == d.InputName
         && this.NormalClose == d.NormalClose
         && this.NormalOpen == d.NormalOpen)
      {
        return true;
      }
      return false;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }
}
