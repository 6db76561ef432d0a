/*
 * Tile contents numbered from Camera at 0 to PeopleCountView at 3.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum TileContent
    {
        Camera,
        Map,
        Website,
        PeopleCountView,
    }
}
