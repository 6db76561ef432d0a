using System;

namespace EvsaNia
{
    /// <summary>
    /// GPS
    /// </summary>
    public class Gps
    {
        /// <summary>
        /// Every field is set only by the constructor and has no setter, so an instance never
        /// changes; a new fix needs a new Gps object.
        /// </summary>
        private PointD _location;
        private Acceleration _acceleration;
        /// <summary>
        /// Direction and speed are nullable so a fix without a heading or speed can be told apart
        /// from a real zero.
        /// </summary>
        private float? _direction;
        private float? _speed;
        private string _vehicleId;
        private DateTime _lastWaterMarkErrorTime;

        #region GPS Property

        ///<summary>
        /// Location
        ///</summary>
        public PointD Location
        {
            get { return _location; }
        }

        ///<summary>
        /// Acceleration
        ///</summary>
        public Acceleration Acceleration
        {
            get { return _acceleration; }
        }

        ///<summary>
        /// Direction
        ///</summary>
        public float? Direction
        {
            get { return _direction; }
        }

        ///<summary>
        /// Speed
        ///</summary>
        public float? Speed
        {
            get { return _speed; }
        }

        /// <summary>
        /// VehicleId
        /// </summary>
        public string VehicleId
        {
            get { return _vehicleId; }
        }

        /// <summary>
        /// LastWaterMarkErrorTime
        /// </summary>
        public DateTime LastWaterMarkErrorTime
        {
            get { return _lastWaterMarkErrorTime; }
        }

        #endregion

        /// <summary>
        /// GPS constructor
        /// </summary>
        /// <param name="location">Location</param>
        /// <param name="acceleration">Acceleration</param>
        /// <param name="direction">Direction</param>
        /// <param name="speed">Speed</param>
        /// <param name="vehicleId">VehicleId</param>
        /// <param name="lastWaterMarkErrorTime">LastWaterMarkErrorTime</param>
        public Gps(PointD location, Acceleration acceleration, float? direction, float? speed, string vehicleId, DateTime lastWaterMarkErrorTime)
        {
            // Location and acceleration are stored as given, with no null check, so callers must
            // test them before use.
            _location = location;
            _acceleration = acceleration;
            _direction = direction;
            _speed = speed;
            _vehicleId = vehicleId;
            // This time is kept as given; no check ties it to the location or speed.
            _lastWaterMarkErrorTime = lastWaterMarkErrorTime;
        }
    }
}
