namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// Value sets of the Garnofen40 driver (PTZ moves, streams, recording types).
    /// Written from the uses in this folder: members the code names, numbered in order; enums
    /// the code only lists or casts have no named members.
    /// </summary>
    public class Garnofen40Enums
    {
        public enum PtzMode
        {
            Stop = 0,
            Up = 1,
            Down = 2,
            Left = 3,
            Right = 4,
            UpLeft = 5,
            UpRight = 6,
            DownLeft = 7,
            DownRight = 8
        }

        /// <summary>
        /// The schedule of a day with no entry of its own: 48 half-hour slots ('1' records), all on.
        /// </summary>
        public const string DefaultScheduleValue = "111111111111111111111111111111111111111111111111";

        public enum LowBandwithMode
        {
            Off = 0,
            Live = 1,
            LiveAndRecord = 2
        }

        public enum RecordingType
        {
            None = 0,
            Continous = 1,
            Event = 2
        }

        public enum StreamType
        {
            Primary = 0,
            Alternate = 1,
            Primary_Low = 2,
            Alternate_Low = 3
        }

        public enum CodecType
        {
            MPEG4_ASP = 0
        }
    }
}
