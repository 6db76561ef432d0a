/*
 * Camera preset position with an id, a camera id, a zero-based number and an optional name.
 */
namespace FenvoBex.TruNav.Common
{
	public class PtzPreset
	{
		private int _id = -1;
		private int _cameraId = -1;
		private int _number = 0;
		private string _name = null;

		public int Id {
			get {
				return (_id);
			}
			set {
				_id = value;
			}
		}

		public int CameraId {
			get {
				return _cameraId;
			}
			set {
				_cameraId = value;
			}
		}

		public int Number {
			get {
				return (_number);
			}
			set {
				_number = value;
			}
		}

		public string Name {
			get {
				return (_name);
			}
			set {
				_name = value;
			}
		}

		public PtzPreset(int number, string name) {
			_number = number;
			_name = name;
		}

		/// <summary>
		/// Shows the number one-based. Number 0 with name "Door" gives "Position 1 (Door)", and
		/// with a null or empty name just "Position 1".
		/// </summary>
		public override string ToString() {
			if (string.IsNullOrEmpty(_name)) {
				return (string.Format("Position {0}", _number + 1));
			}
			else {
				return (string.Format("Position {0} ({1})", _number + 1, _name));
			}
		}
	}
}
