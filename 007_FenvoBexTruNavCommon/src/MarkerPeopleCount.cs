using System.Drawing;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Base of the people-count markers on a map (MarkerPeopleCountGroup): the people-count view it shows
    /// and the values the group draws.
    /// </summary>
    public class MarkerPeopleCount : Marker
    {
        /// <summary>
        /// Id of the people-count view the marker shows.
        /// </summary>
        public int ViewID { get; set; }

        public virtual int CurrentCount { get; set; }

        public virtual int MaxAllowedCount { get; set; }

        public virtual string Title { get; set; }

        public virtual Color StateColor { get; set; }
    }
}
