/*
 * Windows Forms control that shows and enables the alarm actions of one camera channel's event
 * rules, built on the HikvisionNetra rules control. LoadStateEventRules decides which action
 * controls are enabled for the chosen event type. SetEventRulesControls then copies the matching
 * rule's flags into the check boxes and the alarm-output list. Channels whose manufacturer is
 * LegendIP take a separate path that enables the controls only for event type 1, defers to the
 * base loader and turns trigger recording off. The selected channel, the alarm input and the
 * linked cameras come from inherited state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    public class Garnofen50DeviceCameraMotionDetectionRules : HikvisionNetraDeviceCameraMotionDetectionRules
    {
        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only this constructor runs the designer setup; the other two pass straight through to
        /// the base class.
        /// </summary>
        public Garnofen50DeviceCameraMotionDetectionRules()
        {
            InitializeComponent();
        }
        
        public Garnofen50DeviceCameraMotionDetectionRules(int curChannel, List<HikvisionStateCamera> cameras, HikvisionStateDeviceAlarmInput AlmInput, bool updateControls)
            : base(curChannel, cameras, AlmInput, updateControls)
        {

        }

        /// <summary>
        /// intialize event rules 
        /// </summary>
        /// <param name="curChannel"></param>
        /// <param name="cameras"></param>
        /// <param name="AlmInput"></param>
        public Garnofen50DeviceCameraMotionDetectionRules(int curChannel, List<HikvisionStateCamera> cameras, HikvisionStateDeviceAlarmInput AlmInput, ConfigMode mode)
            : base(curChannel, cameras, AlmInput, mode)
        {

        }
        /// <summary>
        /// Event index 0 is motion, 1 video loss and 2 tampering, as SetEventRulesControls maps
        /// them. Type 0 enables the actions when the camera allows motion detection, and type 2
        /// only for Hikvision cameras with at least one hide area. Other types keep them enabled.
        /// </summary>
        protected override void LoadStateEventRules(int eventTypeIndex)
        {
            if (_currentSelectedChannel.ManufacturerType == (int)HikvisionCameraManufacturer.LegendIP)
            {
                LoadStateEventRulesLegendIP(eventTypeIndex);
                return;
            }
            bool enableControl = true;

            switch (eventTypeIndex)
            {
                case 0:
                    enableControl = _currentSelectedChannel.IPCameraAbilities.IsMDAllowed;
                    break;
                case 2:
                    enableControl = _currentSelectedChannel.ManufacturerType == (int)HikvisionCameraManufacturer.Hikvision &&
                                   _currentSelectedChannel.IPCameraAbilities.HideAreaNum > 0;
                    break;
            }

            this.checkBoxFullScreenOnAlarm.Enabled = enableControl;
            this.checkBoxBuzzerOnAlarm.Enabled = enableControl;
            this.checkBoxUploadToClientOnAlarm.Enabled = enableControl;
            this.checkBoxSendEmailOnAlarm.Enabled = enableControl;
            this.checkBoxTriggerAlarmOutOnAlarm.Enabled = enableControl;
            chkListBoxTriggerAlmOut.Enabled = enableControl;
            this.checkBoxPlayAudio.Enabled = enableControl;
            this.checkBoxUploadToFTP.Enabled = enableControl;

            SetEventRulesControls(eventTypeIndex);
        }
        //For Bcs7000(LegendIP)
        private void LoadStateEventRulesLegendIP(int eventTypeIndex)
        {
            // Only event type 1 leaves the actions editable on this path.
            bool enableControl = eventTypeIndex ==1;

            this.checkBoxFullScreenOnAlarm.Enabled = enableControl;
            this.checkBoxBuzzerOnAlarm.Enabled = enableControl;
            this.checkBoxUploadToClientOnAlarm.Enabled = enableControl;
            this.checkBoxSendEmailOnAlarm.Enabled = enableControl;
            this.checkBoxTriggerAlarmOutOnAlarm.Enabled = enableControl;
            chkListBoxTriggerAlmOut.Enabled = enableControl;
            this.checkBoxPlayAudio.Enabled = enableControl;
            this.checkBoxUploadToFTP.Enabled = enableControl;
            this.comboBoxAlarmAudioFile.Enabled = enableControl;

            // The base loader runs next, and trigger recording is then switched off whatever the
            // base set.
            base.LoadStateEventRules(eventTypeIndex);

            EnableTriggerRecording(false);
        }
        private void SetEventRulesControls(int eventTypeIndex)
        {
            // ftp upload not allowed for video loss
            checkBoxUploadToFTP.Visible = (eventTypeIndex == 0) && _advanceSupport;
            HikvisionStateCamera.EventRule eventRule;

            // The rule is chosen by event type; unknown types fall back to the motion rule with
            // trigger recording on.
            switch (eventTypeIndex)
            {
                case 0:
                    eventRule = _currentSelectedChannel.MotionEventRule;
                    bool enable = _currentSelectedChannel.ManufacturerType == (int)HikvisionCameraManufacturer.Hikvision &&
                                  _currentSelectedChannel.IPCameraAbilities.IsMDAllowed;
                    EnableTriggerRecording(enable);

                    // Record-camera items follow lnkrecCam order, and each takes the
                    // motion-trigger flag of the camera at that entry's Index.
                    var count = 0;
                    foreach (HikvisionDeviceAlarmsAdvanced.CameraEnableId lnkCam in lnkrecCam)
                    {
                        checkedListBoxRecordCameras.SetItemChecked(count,
                            _currentSelectedChannel.MotionTriggerCamera[lnkCam.Index]);
                        count++;
                    }
                    break;
                case 1:
                    eventRule = _currentSelectedChannel.VideoLossEventRule;
                    EnableTriggerRecording(false);
                    break;
                case 2:
                    eventRule = _currentSelectedChannel.CameraTamperingEventRule;
                    EnableTriggerRecording(false);
                    break;
                default:
                    eventRule = _currentSelectedChannel.MotionEventRule;
                    EnableTriggerRecording(true);
                    break;
            }

            ConfigUtilities.SetValue(checkBoxFullScreenOnAlarm, eventRule.IsFullScreenOn);
            ConfigUtilities.SetValue(checkBoxBuzzerOnAlarm, eventRule.IsBuzzerOn);
            ConfigUtilities.SetValue(checkBoxUploadToClientOnAlarm, eventRule.IsNotifyMeOn);
            ConfigUtilities.SetValue(checkBoxSendEmailOnAlarm, eventRule.IsEmailOn);
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutOnAlarm, eventRule.IsTriggerAlarm);

            //Play audio enable
            ConfigUtilities.SetValue(checkBoxPlayAudio, eventRule.IsPlayAudioOn);
            // IsPlayAudioOn must be non-null here, because reading .Value of an empty nullable
            // throws.
            EnableAlarmAudioFiles(eventRule.IsPlayAudioOn.Value);

            ConfigUtilities.SetValue(checkBoxUploadToFTP, eventRule.IsUploadFTPOn);

            // The first four items take IsTriggerAlarm1On to IsTriggerAlarm4On. Each later item i
            // uses IP alarm-output entry i minus 4, whose Key minus 32 indexes IsTriggerIPAlmOut;
            // example: key 35 gives index 3.
            if (eventRule.IsTriggerAlarm == true)
            {
                chkListBoxTriggerAlmOut.SetItemChecked(0, eventRule.IsTriggerAlarm1On.Value);
                chkListBoxTriggerAlmOut.SetItemChecked(1, eventRule.IsTriggerAlarm2On.Value);
                chkListBoxTriggerAlmOut.SetItemChecked(2, eventRule.IsTriggerAlarm3On.Value);
                chkListBoxTriggerAlmOut.SetItemChecked(3, eventRule.IsTriggerAlarm4On.Value);

                for (int i = 4; i < chkListBoxTriggerAlmOut.Items.Count; i++)
                {
                    int index = _alarmInput.IPAlmOutName[i - 4].Key - 32;
                    chkListBoxTriggerAlmOut.SetItemChecked(i, eventRule.IsTriggerIPAlmOut[index]);
                }
            }
            else
            {
                // With alarm triggering off, the output list is disabled even if
                // LoadStateEventRules enabled it.
                chkListBoxTriggerAlmOut.Enabled = false;
            }

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base
            // control clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Garnofen50DeviceCameraMDRules";
        }
        #endregion
    }
}
