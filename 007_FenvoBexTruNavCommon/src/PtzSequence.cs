/*
 * A PTZ sequence is an ordered list of preset steps with a cursor. CurrentSequenceItem reads the
 * step at the cursor, and MoveNext advances the cursor and wraps to the start. TimeLastExecuted
 * stays at DateTime.MinValue until it is set, and FirstTime reports exactly that.
 * PtzSequencePreset is a plain record of one step's ids, preset number, name, order and dwell
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenvoBex.TruNav.Common
{
	public class PtzSequence
	{
		private int _id = -1;
		private string _name;
		private List<PtzSequencePreset> _sequenceItems;
		private bool _enabled;
		private DateTime _timeLastExecuted;
		private int _currentSequenceItemIndex;
		private int _cameraId;

		/// <summary>
		/// Starts disabled, with an empty list, cursor 0 and no run time; Id stays -1 and CameraId
		/// stays 0.
		/// </summary>
		public PtzSequence() {
			Name = string.Empty;
			SequenceItems = new List<PtzSequencePreset>();
			Enabled = false;
			TimeLastExecuted = DateTime.MinValue;
			CurrentSequenceItemIndex = 0;
		}

		public int Id {
			get {
				return (_id);
			}
			set {
				_id = value;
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

		public List<PtzSequencePreset> SequenceItems {
			get {
				return (_sequenceItems);
			}
			set {
				_sequenceItems = value;
			}
		}

		public bool Enabled {
			get {
				return (_enabled);
			}
			set {
				_enabled = value;
			}
		}
		public DateTime TimeLastExecuted {
			get {
				return (_timeLastExecuted);
			}
			set {
				_timeLastExecuted = value;
			}
		}
		public int CurrentSequenceItemIndex {
			get {
				return (_currentSequenceItemIndex);
			}
			set {
				_currentSequenceItemIndex = value;
			}
		}

		/// <summary>
		/// True until TimeLastExecuted is set to any value other than DateTime.MinValue.
		/// </summary>
		public bool FirstTime {
			get {
				return (TimeLastExecuted.Equals(DateTime.MinValue));
			}
		}

		public PtzSequencePreset CurrentSequenceItem {
			get {
				if (SequenceItems.Count == 0) return (null);
				// Guards an index past the end: index 3 with 3 items gives null rather than
				// throwing.
				if (CurrentSequenceItemIndex + 1 > SequenceItems.Count) return (null);
				return (SequenceItems[CurrentSequenceItemIndex]);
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

		/// <summary>
		/// Wraps with modulo, so with 3 items index 2 becomes 0. The list must be non-empty,
		/// because % by a count of 0 throws DivideByZeroException.
		/// </summary>
		public void MoveNext() {
			CurrentSequenceItemIndex = (CurrentSequenceItemIndex + 1) % SequenceItems.Count;
		}
	}

	public class PtzSequencePreset
	{
		private int _ptzSequencePresetId;
		private int _sequenceId;
		private int _presetId;
		private int _presetNumber;
		private string _presetName;
		private int _presetOrder;
		private int _dwellTime;


		public int PtzSequencePresetId {
			get {
				return (_ptzSequencePresetId);
			}
			set {
				_ptzSequencePresetId = value;
			}
		}
		
		public int SequenceId {
			get {
				return (_sequenceId);
			}
			set {
				_sequenceId = value;
			}
		}
		
		public int PresetId {
			get {
				return (_presetId);
			}
			set {
				_presetId = value;
			}
		}
		
		public int PresetNumber {
			get {
				return (_presetNumber);
			}
			set {
				_presetNumber = value;
			}
		}
		
		public string PresetName {
			get {
				return (_presetName);
			}
			set {
				_presetName = value;
			}
		}

		public int PresetOrder {
			get {
				return (_presetOrder);
			}
			set {
				_presetOrder = value;
			}
		}

		public int DwellTime {
			get {
				return (_dwellTime);
			}
			set {
				_dwellTime = value;
			}
		}
	}
}
