/*
 * Selects how a holiday is specified: by month, by week or by exact date.
 */
namespace EvsaNia.Vendors.Hikvision
{
    public enum HOLIDAYMODE_ENUM
    {
        MODEA_BYMONTH = 0,
        MODEB_BYWEEK = 1,
        MODEC_BYDATE = 2
    }
}
