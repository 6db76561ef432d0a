using System;

namespace EvsaNia
{
    /// <summary>
    /// Class contains Intrusion panel setup Oh alarm information.
    /// </summary>
    public class IntrusionPanelOhAlarm
    {
        /// <summary>
        /// Name of OhAlarm Level.
        /// </summary>
        public string Name;

        /// <summary>
        /// Type of OhAlarm Level.
        /// </summary>
        public OhAlarmSearchType OhMinorType;

        /// <summary>
        /// Retrieve the string value of OhAlarm.
        /// </summary>
        /// <returns>Retrieved Value</returns>
        public override string ToString()
        {
            // The display text comes from the minor type alone; Name is not used here, so two
            // alarms with different names but the same type show the same text.
            return GetDisplayOhAlarmMinorType(OhMinorType);
        }

        #region Private Methods
        /// <summary>
        /// Maps each known alarm type to its localized text, and a type with no case falls back to
        /// its enum name, so a newly added enum member still shows something but stays untranslated
        /// until a case is added.
        /// </summary>
        private string GetDisplayOhAlarmMinorType(OhAlarmSearchType type)
        {
            // Every path through the switch assigns this value, so the empty start value is never
            // returned.
            var retVal = string.Empty;
            switch (type)
            {
                // All and None reuse the common button texts instead of alarm notification texts,
                // so they read the same as the filter buttons.
                case OhAlarmSearchType.All:
                    retVal = CoordinatorText.GetText(TextId.CommonButtonAll);
                    break;
                case OhAlarmSearchType.Arming:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHArming);
                    break;
                case OhAlarmSearchType.Disarming:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHDisarming);
                    break;
                case OhAlarmSearchType.Heartbeat:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHHeartbeat);
                    break;
                // Each intrusion type has its own text id; a new intrusion member needs both a
                // case here and a matching text id.
                case OhAlarmSearchType.Intrusion_BA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionBA);
                    break;
                case OhAlarmSearchType.Intrusion_EA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionEA);
                    break;
                case OhAlarmSearchType.Intrusion_FA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionFA);
                    break;
                case OhAlarmSearchType.Intrusion_GA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionGA);
                    break;
                case OhAlarmSearchType.Intrusion_HA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionHA);
                    break;
                case OhAlarmSearchType.Intrusion_JA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionJA);
                    break;
                case OhAlarmSearchType.Intrusion_KA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionKA);
                    break;
                case OhAlarmSearchType.Intrusion_MA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionMA);
                    break;
                case OhAlarmSearchType.Intrusion_PA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionPA);
                    break;
                case OhAlarmSearchType.Intrusion_QA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionQA);
                    break;
                case OhAlarmSearchType.Intrusion_TA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionTA);
                    break;
                case OhAlarmSearchType.Intrusion_UA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionUA);
                    break;
                case OhAlarmSearchType.Intrusion_WA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionWA);
                    break;
                case OhAlarmSearchType.Intrusion_ZA:
                    retVal = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionZA);
                    break;
                case OhAlarmSearchType.None:
                    retVal = CoordinatorText.GetText(TextId.CommonButtonNone);
                    break;
                // The enum name is raw, not localized, so it shows as a code-style name in the
                // user interface.
                default:
                    retVal = type.ToString();
                    break;
            }
            return retVal;
        }
        #endregion Private Methods
    }
}
