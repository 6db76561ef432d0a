/*
 * Edits the per-channel event rules of a Tvr11 recorder inside the motion-detection rules form
 * inherited from the Netra base. LoadStateEventRules picks the rule object for the chosen event
 * type (motion, video loss or tampering) and copies its flags into the check boxes.
 * SaveStateEventRules copies the check boxes back into the same rule object on
 * _currentSelectedChannel. Only motion carries record-camera links and the FTP flag, while all
 * types share the pop-up, buzzer, notify, e-mail and alarm-out settings. Both methods rely on the
 * lnkrecCam entries lining up row for row with checkedListBoxRecordCameras.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
	public class Tvr11DeviceCameraMotionDetectionRules : HikvisionNetraDeviceCameraMotionDetectionRules
	{
		public Tvr11DeviceCameraMotionDetectionRules() : base()
		{
			InitializeComponent();		
		}

        /// <summary>
        /// Passes all arguments to the base; only the parameterless constructor runs
        /// InitializeComponent.
        /// </summary>
        public Tvr11DeviceCameraMotionDetectionRules(int curChannel, List<HikvisionStateCamera> cameras, 
            HikvisionStateDeviceAlarmInput AlmInput, bool updateControls)
            : base(curChannel, cameras, AlmInput, updateControls)
        {
            
        }

        public Tvr11DeviceCameraMotionDetectionRules(int curChannel, List<HikvisionStateCamera> cameras, HikvisionStateDeviceAlarmInput AlmInput,
            ConfigMode mode)
            : base(curChannel, cameras, AlmInput, mode)
		{

		}

        /// <summary>
        /// Returns 1 as the default alarm output, which matches the single alarm-output row (index
        /// 0) that the load and save methods read and write.
        /// </summary>
        protected override  int DefDeviceAlarmOut
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The FTP check box is made visible whatever enable is, while the play-audio box and the
        /// audio file list follow enable.
        /// </summary>
        protected override void EnableAudioEventTypes(bool enable)
        {
            checkBoxUploadToFTP.Visible = true;
            checkBoxPlayAudio.Visible = enable;
            comboBoxAlarmAudioFile.Visible = enable;
        }

        protected override void LoadStateEventRules(int eventTypeIndex)
        {
            // FTP upload is offered only for motion (index 0) and only with advanced support; for
            // example, index 1 hides it even when _advanceSupport is true.
            checkBoxUploadToFTP.Visible = (eventTypeIndex == 0 && _advanceSupport);
            HikvisionStateCamera.EventRule eventRule;
            switch (eventTypeIndex)
            {
                case 0://Motion Detection
                    {
                        eventRule = _currentSelectedChannel.MotionEventRule;
                        EnableTriggerRecording(true);
                        //Record
                        for (int index = 0; index < lnkrecCam.Count; index++)
                        {
                            HikvisionDeviceAlarmsAdvanced.CameraEnableId cam = (HikvisionDeviceAlarmsAdvanced.CameraEnableId)lnkrecCam[index];
                            // The list row maps to the camera number held in the link entry, so if
                            // lnkrecCam[2] holds Index 5, row 2 shows MotionTriggerCamera[5]; the
                            // list must have at least lnkrecCam.Count rows.
                            checkedListBoxRecordCameras.SetItemChecked(index, _currentSelectedChannel.MotionTriggerCamera[(int)cam.Index]);
                        }

                        //Additioanl Event
                        ConfigUtilities.SetValue(checkBoxUploadToFTP, eventRule.IsUploadFTPOn);
                    }
                    break;

                case 1://Video Loss
                    {
                        eventRule = _currentSelectedChannel.VideoLossEventRule;
                        EnableTriggerRecording(false);
                    }
                    break;

                case 2://Tampering Attempt
                    {
                        eventRule = _currentSelectedChannel.CameraTamperingEventRule;
                        EnableTriggerRecording(false);
                    }
                    break;

                // Any index outside 0 to 2 falls back to the motion rule but, unlike case 0,
                // leaves the record-camera rows and the FTP box as they are.
                default:
                    {
                        eventRule = _currentSelectedChannel.MotionEventRule;
                        EnableTriggerRecording(true);
                    }
                    break;
            }

            //Event popup
            ConfigUtilities.SetValue(checkBoxFullScreenOnAlarm, eventRule.IsFullScreenOn);
            ConfigUtilities.SetValue(checkBoxBuzzerOnAlarm, eventRule.IsBuzzerOn);
            ConfigUtilities.SetValue(checkBoxUploadToClientOnAlarm, eventRule.IsNotifyMeOn);
            ConfigUtilities.SetValue(checkBoxSendEmailOnAlarm, eventRule.IsEmailOn);
            //Alarm Out
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutOnAlarm, eventRule.IsTriggerAlarm);

            // Item 0 is the only alarm output handled; when alarm triggering is on,
            // IsTriggerAlarm1On must hold a value because its Value is read directly.
            if (eventRule.IsTriggerAlarm == true)
            {
                chkListBoxTriggerAlmOut.SetItemChecked(0, eventRule.IsTriggerAlarm1On.Value);
            }
            else
            {
                chkListBoxTriggerAlmOut.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors LoadStateEventRules with the same index-to-rule mapping, so eventIndex must be
        /// the type that was loaded or the control states are written into a different rule.
        /// </summary>
        protected override void SaveStateEventRules(int eventIndex)
        {
            HikvisionStateCamera.EventRule eventRule;
            switch (eventIndex)
            {
                case 0: //Motion Detection
                    {
                        eventRule = _currentSelectedChannel.MotionEventRule;
                        //record
                        for (int index = 0; index < lnkrecCam.Count; index++)
                        {
                            HikvisionDeviceAlarmsAdvanced.CameraEnableId cam = (HikvisionDeviceAlarmsAdvanced.CameraEnableId)lnkrecCam[index];
                            // Writes by camera number rather than by row, using the same lnkrecCam
                            // mapping as the load path; cameras absent from lnkrecCam keep their
                            // previous trigger value.
                            _currentSelectedChannel.MotionTriggerCamera[(int)cam.Index] = checkedListBoxRecordCameras.GetItemChecked(index);
                        }	
                        //event
                        eventRule.IsUploadFTPOn = ConfigUtilities.GetValue(checkBoxUploadToFTP);
                    }
                    break;
                case 1: //Video Loss
                    {
                        eventRule = _currentSelectedChannel.VideoLossEventRule;
                    }
                    break;
                case 2: //Tampering Attempt
                    {
                        eventRule = _currentSelectedChannel.CameraTamperingEventRule;
                    }
                    break;
                default:
                    {
                        eventRule = _currentSelectedChannel.MotionEventRule;
                    }
                    break;
            }

            //popup
            eventRule.IsFullScreenOn = ConfigUtilities.GetValue(checkBoxFullScreenOnAlarm);
            eventRule.IsBuzzerOn = ConfigUtilities.GetValue(checkBoxBuzzerOnAlarm);
            eventRule.IsNotifyMeOn = ConfigUtilities.GetValue(checkBoxUploadToClientOnAlarm);
            eventRule.IsEmailOn = ConfigUtilities.GetValue(checkBoxSendEmailOnAlarm);
            //alarm out
            eventRule.IsTriggerAlarm = ConfigUtilities.GetValue(checkBoxTriggerAlarmOutOnAlarm);
            // Taken from item 0 even when the list was disabled during load, so the stored value
            // is whatever that item's check state currently is.
            eventRule.IsTriggerAlarm1On = chkListBoxTriggerAlmOut.GetItemChecked(0);
        }
        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Tvr11DeviceCameraMDRules";
        }
        #endregion

        #endregion
    }
}
