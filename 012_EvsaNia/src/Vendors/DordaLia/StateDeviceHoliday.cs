using EvsaNia;
namespace EvsaNia.Vendors.DordaLia
{
    public class StateDeviceHoliday
    {
        public Tvr20Enums.HolidayOccurrence? Occurrence;
        public string OnceDate;
        public string AnuallyDate;
        public string OnDayDate;

        /// <summary>
        /// Two holidays are equal only when they are of the exact same type and all four fields
        /// match by value.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            // If parameter cannot be cast to StateDeviceHoliday return false.
            var p = obj as StateDeviceHoliday;
            if ((object)p == null)
            {
                return false;
            }

            // Return true if the fields match:
            return (Occurrence == p.Occurrence) && OnceDate == p.OnceDate && AnuallyDate == p.AnuallyDate && OnDayDate == p.OnDayDate;
        }

        /// <summary>
        /// Using the reference hash means equal holidays can give different hash codes, so value
        /// lookups in hash sets and dictionaries won't find them.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
