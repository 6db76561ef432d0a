using System;

namespace EvsaNia
{
    /// <summary>
    /// Class of VCA Alarm data.
    /// </summary>
    public class VcaAlarm
    {
        /// <summary>
        /// Name of Alarm.
        /// </summary>
        public string Name;

        /// <summary>
        /// Type of Alarm.
        /// </summary>
        public VcaAlarmType Type;

        /// <summary>
        /// Retrieve the value of the alarm.
        /// </summary>
        /// <returns>Display name of the alarm type.</returns>
        public override string ToString()
        {
            // The display text comes from the type alone; Name is not used.
            return GetDisplayAlarmName(Type);
        }

        #region Private Methods
        /// <summary>
        /// Maps each VCA alarm type to its localized text, and any member with no case shows its
        /// raw enum name, so a new type needs a case and a text id to be translated.
        /// </summary>
        private string GetDisplayAlarmName(VcaAlarmType type)
        {
            var retVal = string.Empty;
            switch (type)
            {
                // All and None reuse the common button texts, so they match the filter buttons.
                case VcaAlarmType.All:
                    retVal = CoordinatorText.GetText(TextId.CommonButtonAll);
                    break;
                case VcaAlarmType.AudioException:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_AudioException);
                    break;
                case VcaAlarmType.CrossLine:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_CrossLine);
                    break;
                case VcaAlarmType.DefocusDetection:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Defocus);
                    break;
                case VcaAlarmType.FaceDetection:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_FaceDetection);
                    break;
                case VcaAlarmType.Intrusion:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Intrusion);
                    break;
                case VcaAlarmType.None:
                    retVal = CoordinatorText.GetText(TextId.CommonButtonNone);
                    break;
                case VcaAlarmType.SceneChange:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_SceneChange);
                    break;
                // The text ids differ from the enum names here: RegionEntrance uses EnterArea,
                // RegionExit uses ExitArea, UnattendedBaggage uses Left, ObjectRemoval uses Take,
                // PeopleGathering uses HighDensity and FastMoving uses Run; renaming one side will
                // not rename the other.
                case VcaAlarmType.RegionEntrance:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_EnterArea);
                    break;
                case VcaAlarmType.RegionExit:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_ExitArea);
                    break;
                case VcaAlarmType.UnattendedBaggage:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Left);
                    break;
                case VcaAlarmType.ObjectRemoval:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Take);
                    break;
                case VcaAlarmType.Loiter:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Loiter);
                    break;
                case VcaAlarmType.Parking:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Parking);
                    break;
                case VcaAlarmType.PeopleGathering:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_HighDensity);
                    break;
                case VcaAlarmType.FastMoving:
                    retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Run);
                    break;
                // The fallback keeps the text from being empty for an unmapped type.
                default:
                    retVal = type.ToString();
                    break;
            }
            return retVal;
        }
        #endregion Private Methods
    }
}
