/*
 * Maps an EVENT_SETTING XML document onto seven event objects for use with XmlSerializer, one per
 * child element: NET_LOSS, HD_FAIL, TEMPERATURE, FAN_FAIL, POWER_UP, USER_LOCK and RECORD_FAIL.
 * Each event class has the same shape. BUZZER, EMAIL and REMOTE are read and written as 0/1
 * integers through proxy properties that store into nullable booleans. ALARMOUT is one integer
 * whose low four bits are spread across four nullable booleans. The boolean fields are hidden from
 * the serializer, so other code works with the booleans while the XML sees only the integer
 * proxies, and a null flag means its element was not read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
namespace EvsaNia.Vendors.DordaLia
{
	/// <summary>
	/// Deserialize expects a root element named EVENT_SETTING; a root with any other name makes
	/// XmlSerializer.Deserialize throw InvalidOperationException.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="EVENT_SETTING", IsNullable=false)]
	public  class EventDeserializedFromXml {
		/// <summary>
		/// Each event field is created up front, so when its element is absent from the XML this
		/// default instance stays in place with all flags null and all integer proxies reading 0.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="NET_LOSS")]
		public NetworkLossEvent NetworkLossEvent = new NetworkLossEvent();

		[System.Xml.Serialization.XmlElementAttribute(ElementName="HD_FAIL")]
        public HardDriveFailureEvent HardDriveFailureEvent = new HardDriveFailureEvent();

		[System.Xml.Serialization.XmlElementAttribute(ElementName="TEMPERATURE")]
        public TemperatureEvent TemperatureEvent = new TemperatureEvent();

		[System.Xml.Serialization.XmlElementAttribute(ElementName="FAN_FAIL")]
        public FanFailureEvent FanFailureEvent = new FanFailureEvent();

		[System.Xml.Serialization.XmlElementAttribute(ElementName="POWER_UP")]
		public PowerUpEvent PowerUpEvent = new PowerUpEvent();

		[System.Xml.Serialization.XmlElementAttribute(ElementName="USER_LOCK")]
        public UserLockoutEvent UserLockoutEvent = new UserLockoutEvent();
		[System.Xml.Serialization.XmlElementAttribute(ElementName="RECORD_FAIL")]
		public RecordFailureEvent RecordFailureEvent = new RecordFailureEvent();
		/// <summary>
		/// XmlSerializer requires a public parameterless constructor. The field initializers run as
		/// part of it, which is what supplies the seven default event instances before any element
		/// is read.
		/// </summary>
		public EventDeserializedFromXml()
		{
		}
	}

	/// <summary>
	/// Settings for NET_LOSS. It differs from the other six classes only in packing and unpacking
	/// ALARMOUT with byte arithmetic instead of int; for the values four bits can form, 0 to 15,
	/// the results are the same.
	/// </summary>
	public  class NetworkLossEvent {
		/// <summary>
		/// The serializer reads and writes this int property, never the bool? field behind it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="BUZZER")]
		public int BuzzerAsInteger
		{
			get
			{
				// Null and false both give 0, so an unset flag is written out as 0 and the
				// difference between absent and off is lost when the object is serialized again.
				if ((Buzzer.HasValue == true) && (Buzzer == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				// The int is turned back into text and parsed as an XML boolean, which accepts "1"
				// and "0". Any other number, such as 2 or -1, makes XmlConvert.ToBoolean throw
				// FormatException and fails the whole deserialization. Element text such as "true"
				// fails even earlier, because the serializer must first parse the element as an
				// int.
				Buzzer = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		/// <summary>
		/// XmlIgnore keeps this field out of the XML; it stays null until BUZZER is read or code
		/// assigns it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool? Buzzer = null;
		/// <summary>
		/// Same 0/1 mapping as BUZZER, stored in Email.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="EMAIL")]
		public int EmailAsInteger
		{
			get
			{
				if ((this.Email.HasValue == true) && (Email == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				this.Email = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Email = null;
		/// <summary>
		/// Same 0/1 mapping as BUZZER, stored in Remote.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="REMOTE")]
		public int RemoteAsInteger
		{
			get
			{
				if ((Remote.HasValue == true) && (Remote == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Remote = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Remote = null;
		/// <summary>
		/// Packs four outputs into one number: AlarmOutput1 is bit 0 (value 1), AlarmOutput2 bit 1
		/// (2), AlarmOutput3 bit 2 (4) and AlarmOutput4 bit 3 (8).
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ALARMOUT")]
		public int AlarmOutputForAllAlarmsAsByte
		{
			get
			{
				// If any one flag is null the whole mask reads 0, even when others are true. For
				// example, AlarmOutput1 true with AlarmOutput2 unset gives 0, not 1, so code that
				// sets outputs by hand must assign all four.
				if (((AlarmOutput1.HasValue == true) && (AlarmOutput2.HasValue == true) && (AlarmOutput3.HasValue == true)) && (AlarmOutput4.HasValue == true))
				{
					byte b = 0;
					// Convert.ToByte on the boxed bool gives 1 or 0, and each shift moves a flag
					// to its bit. For example, true, false, true, false gives 1 + 0 + 4 + 0 = 5.
					// The sum is at most 15, so the byte cannot overflow.
					b += Convert.ToByte(AlarmOutput1);
					b += (byte)(Convert.ToByte(AlarmOutput2) << 1);
					b += (byte)(Convert.ToByte(AlarmOutput3) << 2);
					b += (byte)(Convert.ToByte(AlarmOutput4) << 3);
					return b;
				}
				return 0;
			}
			set
			{
				// Casting to byte keeps only the low eight bits before masking, which does not
				// change the outcome because only bits 0 to 3 are tested. The setter assigns all
				// four flags, so after ALARMOUT is read the getter always takes the packed branch.
				// Example: 21 (binary 10101) sets outputs 1 and 3 true and 2 and 4 false, and
				// reads back as 5 because bit 4 is dropped.
				AlarmOutput1 = ((byte)value & 1) == 1;
				AlarmOutput2 = ((byte)value & 2) == 2;
				AlarmOutput3 = ((byte)value & 4) == 4;
				AlarmOutput4 = ((byte)value & 8) == 8;
			}
		}
		/// <summary>
		/// Null until ALARMOUT is read or the flag is assigned in code; a null here forces the
		/// packed ALARMOUT value to 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput1 = null;		
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput2 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput3 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput4 = null;
		/// <summary>
		/// Parameterless constructor needed by XmlSerializer to create the NET_LOSS child.
		/// </summary>
		public NetworkLossEvent()
		{
		}
	}


	/// <summary>
	/// Settings for HD_FAIL, with the same elements and mappings as NetworkLossEvent but with
	/// ALARMOUT computed in int arithmetic.
	/// </summary>
	public class HardDriveFailureEvent {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "BUZZER")]
		public int BuzzerAsInteger
		{
			get
			{
				if ((Buzzer.HasValue == true) && (Buzzer == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				// As with the other flags, an integer other than 0 or 1 makes XmlConvert.ToBoolean
				// throw here.
				Buzzer = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Buzzer = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "EMAIL")]
		public int EmailAsInteger
		{
			get
			{
				if ((this.Email.HasValue == true) && (Email == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				this.Email = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Email = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "REMOTE")]
		public int RemoteAsInteger
		{
			get
			{
				if ((Remote.HasValue == true) && (Remote == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Remote = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Remote = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ALARMOUT")]
		public int AlarmOutputForAllAlarmsAsByte
		{
			get
			{
				// The mask is built only when all four flags are non-null; otherwise 0 is
				// returned.
				if (((AlarmOutput1.HasValue == true) && (AlarmOutput2.HasValue == true) && (AlarmOutput3.HasValue == true)) && (AlarmOutput4.HasValue == true))
				{
					var tt = 0;
					// Convert.ToInt32 on the boxed bool gives 1 or 0. With all four flags true the
					// result is 1 + 2 + 4 + 8 = 15, the largest value this getter returns.
					tt += Convert.ToInt32(AlarmOutput1);
					tt += (Convert.ToInt32(AlarmOutput2) << 1);
					tt += (Convert.ToInt32(AlarmOutput3) << 2);
					tt += (Convert.ToInt32(AlarmOutput4) << 3);
					return tt;
				}
				return 0;
			}
			set
			{
				// Tests the int directly, and only bits 0 to 3 matter. So 8 sets only
				// AlarmOutput4, and 16 sets all four false, which then reads back as 0.
				AlarmOutput1 = (value & 1) == 1;
				AlarmOutput2 = (value & 2) == 2;
				AlarmOutput3 = (value & 4) == 4;
				AlarmOutput4 = (value & 8) == 8;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput1 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput2 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput3 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput4 = null;
		public HardDriveFailureEvent()
		{
		}
	}

	/// <summary>
	/// Settings for TEMPERATURE, with the same layout and mappings as HardDriveFailureEvent.
	/// </summary>
	public class TemperatureEvent {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "BUZZER")]
		public int BuzzerAsInteger
		{
			get
			{
				if ((Buzzer.HasValue == true) && (Buzzer == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				// Trace: element text 1 parses to the int 1, which becomes "1" and then true; 0
				// becomes "0" and then false.
				Buzzer = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Buzzer = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "EMAIL")]
		public int EmailAsInteger
		{
			get
			{
				if ((this.Email.HasValue == true) && (Email == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				this.Email = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Email = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "REMOTE")]
		public int RemoteAsInteger
		{
			get
			{
				if ((Remote.HasValue == true) && (Remote == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Remote = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Remote = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ALARMOUT")]
		public int AlarmOutputForAllAlarmsAsByte
		{
			get
			{
				// A partly set group of outputs gives 0 here, the same as a group with every
				// output off.
				if (((AlarmOutput1.HasValue == true) && (AlarmOutput2.HasValue == true) && (AlarmOutput3.HasValue == true)) && (AlarmOutput4.HasValue == true))
				{
					var tt = 0;
					tt += Convert.ToInt32(AlarmOutput1);
					tt += (Convert.ToInt32(AlarmOutput2) << 1);
					tt += (Convert.ToInt32(AlarmOutput3) << 2);
					tt += (Convert.ToInt32(AlarmOutput4) << 3);
					return tt;
				}
				return 0;
			}
			set
			{
				// -1 has every bit set in two's complement, so all four flags become true and the
				// getter then returns 15.
				AlarmOutput1 = (value & 1) == 1;
				AlarmOutput2 = (value & 2) == 2;
				AlarmOutput3 = (value & 4) == 4;
				AlarmOutput4 = (value & 8) == 8;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput1 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput2 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput3 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput4 = null;
		public TemperatureEvent()
		{
		}
	}

	/// <summary>
	/// Settings for FAN_FAIL, with the same layout and mappings as HardDriveFailureEvent.
	/// </summary>
	public class FanFailureEvent {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "BUZZER")]
		public int BuzzerAsInteger
		{
			get
			{
				if ((Buzzer.HasValue == true) && (Buzzer == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Buzzer = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Buzzer = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "EMAIL")]
		public int EmailAsInteger
		{
			get
			{
				if ((this.Email.HasValue == true) && (Email == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				this.Email = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Email = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "REMOTE")]
		public int RemoteAsInteger
		{
			get
			{
				if ((Remote.HasValue == true) && (Remote == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Remote = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Remote = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ALARMOUT")]
		public int AlarmOutputForAllAlarmsAsByte
		{
			get
			{
				// Returns 0 unless all four outputs have been assigned, for example by reading
				// ALARMOUT.
				if (((AlarmOutput1.HasValue == true) && (AlarmOutput2.HasValue == true) && (AlarmOutput3.HasValue == true)) && (AlarmOutput4.HasValue == true))
				{
					var tt = 0;
					tt += Convert.ToInt32(AlarmOutput1);
					tt += (Convert.ToInt32(AlarmOutput2) << 1);
					tt += (Convert.ToInt32(AlarmOutput3) << 2);
					tt += (Convert.ToInt32(AlarmOutput4) << 3);
					return tt;
				}
				return 0;
			}
			set
			{
				// Example: 3 (binary 0011) turns on outputs 1 and 2 and turns off 3 and 4.
				AlarmOutput1 = (value & 1) == 1;
				AlarmOutput2 = (value & 2) == 2;
				AlarmOutput3 = (value & 4) == 4;
				AlarmOutput4 = (value & 8) == 8;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput1 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput2 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput3 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput4 = null;
		public FanFailureEvent()
		{
		}
	}

	/// <summary>
	/// Settings for POWER_UP, with the same layout and mappings as HardDriveFailureEvent.
	/// </summary>
	public class PowerUpEvent {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "BUZZER")]
		public int BuzzerAsInteger
		{
			get
			{
				if ((Buzzer.HasValue == true) && (Buzzer == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Buzzer = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Buzzer = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "EMAIL")]
		public int EmailAsInteger
		{
			get
			{
				if ((this.Email.HasValue == true) && (Email == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				this.Email = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Email = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "REMOTE")]
		public int RemoteAsInteger
		{
			get
			{
				if ((Remote.HasValue == true) && (Remote == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Remote = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Remote = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ALARMOUT")]
		public int AlarmOutputForAllAlarmsAsByte
		{
			get
			{
				// Same rule as the other events: one null output makes the packed value 0.
				if (((AlarmOutput1.HasValue == true) && (AlarmOutput2.HasValue == true) && (AlarmOutput3.HasValue == true)) && (AlarmOutput4.HasValue == true))
				{
					var tt = 0;
					tt += Convert.ToInt32(AlarmOutput1);
					tt += (Convert.ToInt32(AlarmOutput2) << 1);
					tt += (Convert.ToInt32(AlarmOutput3) << 2);
					tt += (Convert.ToInt32(AlarmOutput4) << 3);
					return tt;
				}
				return 0;
			}
			set
			{
				// Example: 12 (binary 1100) turns on outputs 3 and 4 only.
				AlarmOutput1 = (value & 1) == 1;
				AlarmOutput2 = (value & 2) == 2;
				AlarmOutput3 = (value & 4) == 4;
				AlarmOutput4 = (value & 8) == 8;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput1 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput2 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput3 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput4 = null;
		public PowerUpEvent()
		{
		}
	}

	/// <summary>
	/// Settings for USER_LOCK, with the same layout and mappings as HardDriveFailureEvent.
	/// </summary>
	public class UserLockoutEvent {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "BUZZER")]
		public int BuzzerAsInteger
		{
			get
			{
				if ((Buzzer.HasValue == true) && (Buzzer == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Buzzer = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Buzzer = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "EMAIL")]
		public int EmailAsInteger
		{
			get
			{
				if ((this.Email.HasValue == true) && (Email == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				this.Email = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Email = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "REMOTE")]
		public int RemoteAsInteger
		{
			get
			{
				if ((Remote.HasValue == true) && (Remote == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Remote = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Remote = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ALARMOUT")]
		public int AlarmOutputForAllAlarmsAsByte
		{
			get
			{
				// Same all-four-non-null rule as the other events before the mask is built.
				if (((AlarmOutput1.HasValue == true) && (AlarmOutput2.HasValue == true) && (AlarmOutput3.HasValue == true)) && (AlarmOutput4.HasValue == true))
				{
					var tt = 0;
					tt += Convert.ToInt32(AlarmOutput1);
					tt += (Convert.ToInt32(AlarmOutput2) << 1);
					tt += (Convert.ToInt32(AlarmOutput3) << 2);
					tt += (Convert.ToInt32(AlarmOutput4) << 3);
					return tt;
				}
				return 0;
			}
			set
			{
				// Example: 9 (binary 1001) turns on outputs 1 and 4, and the getter then returns 1
				// + 8 = 9.
				AlarmOutput1 = (value & 1) == 1;
				AlarmOutput2 = (value & 2) == 2;
				AlarmOutput3 = (value & 4) == 4;
				AlarmOutput4 = (value & 8) == 8;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput1 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput2 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput3 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput4 = null;
		public UserLockoutEvent()
		{
		}
	}

	/// <summary>
	/// Settings for RECORD_FAIL, with the same layout and mappings as HardDriveFailureEvent.
	/// </summary>
	public class RecordFailureEvent {

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "BUZZER")]
		public int BuzzerAsInteger
		{
			get
			{
				if ((Buzzer.HasValue == true) && (Buzzer == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Buzzer = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Buzzer = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "EMAIL")]
		public int EmailAsInteger
		{
			get
			{
				if ((this.Email.HasValue == true) && (Email == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				this.Email = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Email = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "REMOTE")]
		public int RemoteAsInteger
		{
			get
			{
				if ((Remote.HasValue == true) && (Remote == true))
				{
					return 1;
				}
				return 0;
			}
			set
			{
				Remote = System.Xml.XmlConvert.ToBoolean(value.ToString());
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? Remote = null;
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ALARMOUT")]
		public int AlarmOutputForAllAlarmsAsByte
		{
			get
			{
				// Same all-four-non-null rule as the other events; a null output gives 0.
				if (((AlarmOutput1.HasValue == true) && (AlarmOutput2.HasValue == true) && (AlarmOutput3.HasValue == true)) && (AlarmOutput4.HasValue == true))
				{
					var tt = 0;
					tt += Convert.ToInt32(AlarmOutput1);
					tt += (Convert.ToInt32(AlarmOutput2) << 1);
					tt += (Convert.ToInt32(AlarmOutput3) << 2);
					tt += (Convert.ToInt32(AlarmOutput4) << 3);
					return tt;
				}
				return 0;
			}
			set
			{
				// Example: 6 (binary 0110) turns on outputs 2 and 3 and turns off 1 and 4.
				AlarmOutput1 = (value & 1) == 1;
				AlarmOutput2 = (value & 2) == 2;
				AlarmOutput3 = (value & 4) == 4;
				AlarmOutput4 = (value & 8) == 8;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput1 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput2 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput3 = null;
		[System.Xml.Serialization.XmlIgnore]
		public bool? AlarmOutput4 = null;
		/// <summary>
		/// Parameterless constructor needed by XmlSerializer to create the RECORD_FAIL child.
		/// </summary>
		public RecordFailureEvent()
		{
		}
	}
}
