/*
 * Adjusts the motion-detection rules page by event type. For snap-data events the alarm action
 * controls are enabled only when the selected channel's ManufacturerType is 1; every other event
 * type enables them all. The base class then loads the rest of the event rules.
 */
namespace EvsaNia.Vendors.Hikvision
{
	using System.Collections.Generic;

	public partial class Tvr60DeviceCameraMDRules : HikvisionNetraDeviceCameraMotionDetectionRules
	{
		public Tvr60DeviceCameraMDRules (int curChannel, List<HikvisionStateCamera> cameras, HikvisionStateDeviceAlarmInput AlmInput, bool updateControls)
			: base (curChannel, cameras, AlmInput, updateControls)
		{ }

		public Tvr60DeviceCameraMDRules (int curChannel, List<HikvisionStateCamera> cameras, HikvisionStateDeviceAlarmInput AlmInput, ConfigMode mode)
		 	: base (curChannel, cameras, AlmInput, mode)
		{ }

		protected override void LoadStateEventRules (int eventTypeIndex)
		{
    		bool onlyViewControl = _currentSelectedChannel.ManufacturerType == 1;

			// Only snap-data events depend on the channel; the else branch re-enables everything,
			// so controls disabled for a previous snap-data event do not stay off.
			if (eventTypeIndex == (int)EnumHikvisionEventType.SnapData)
			{
				checkBoxFullScreenOnAlarm.Enabled = onlyViewControl;
				checkBoxBuzzerOnAlarm.Enabled = onlyViewControl;
				checkBoxUploadToClientOnAlarm.Enabled = onlyViewControl;
				checkBoxSendEmailOnAlarm.Enabled = onlyViewControl;
				checkBoxTriggerAlarmOutOnAlarm.Enabled = onlyViewControl;
				chkListBoxTriggerAlmOut.Enabled = onlyViewControl;
			}
			else
			{
				checkBoxFullScreenOnAlarm.Enabled = true;
				checkBoxBuzzerOnAlarm.Enabled = true;
				checkBoxUploadToClientOnAlarm.Enabled = true;
				checkBoxSendEmailOnAlarm.Enabled = true;
				checkBoxTriggerAlarmOutOnAlarm.Enabled = true;
				chkListBoxTriggerAlmOut.Enabled = true;
			}

			// Runs after the enable states are set, so any Enabled value the base method sets on
			// these controls is the one that remains.
			base.LoadStateEventRules(eventTypeIndex);
		}
	}
}
