/*
 * All takes 0, and the fourteen colours follow from White at 1 to Cyan at 14.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum PlateColor
    {
        All = 0,
        White,
        Silver,
        Gray,
        Black,
        Red,
        DarkBlue,
        Blue,
        Yellow,
        Green,
        Brown,
        Pink,
        Purple,
        DarkGray,
        Cyan
    }
}
