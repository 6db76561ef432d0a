/*
 * Turns a DiskStatus into display text by choosing a TextId for each listed status and looking it
 * up through CoordinatorText.GetText. The conversion is one-way: nothing here parses text back
 * into a DiskStatus.
 */
namespace EvsaNia
{
    public class DiskStatusConverter
    {
        public static string GetDisplayText( DiskStatus diskStatus )
        {
            // Starts as an empty string, so a status the switch does not handle, such as an
            // undefined numeric value, returns empty text instead of null.
            var text = string.Empty;

            // Each case only selects the text and breaks, so every branch reaches the single
            // return below. A new status must be added here to get anything but an empty string.
            switch( diskStatus )
            {
                case EvsaNia.DiskStatus.Unknown:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthUnknown);
                    break;

                case EvsaNia.DiskStatus.Normal:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthOK);
                    break;

                case EvsaNia.DiskStatus.Missing:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthNotInstalled);
                    break;

                case EvsaNia.DiskStatus.Sleeping:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthSleeping);
                    break;

                case EvsaNia.DiskStatus.SleepingError:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthSleepingError);
                    break;

                case EvsaNia.DiskStatus.Failed:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthFailed);
                    break;

                case EvsaNia.DiskStatus.FormatRequired:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthFormatRequired);
                    break;

                case EvsaNia.DiskStatus.Offline:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthOffline);
                    break;

                case EvsaNia.DiskStatus.Formatting:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthFormatting);
                    break;

                case EvsaNia.DiskStatus.Functional:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthFunctional);
                    break;

                // Degrade is looked up under the Diagnostics_DiskHealthDegraded id; status names
                // and text id names do not have to match one to one.
                case EvsaNia.DiskStatus.Degrade:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthDegraded);
                    break;

                case EvsaNia.DiskStatus.Abnormal:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthAbnormal);
                    break;

                case EvsaNia.DiskStatus.PartiallyOptimal:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthPartiallyOptimal);
                    break;

                case EvsaNia.DiskStatus.Foreign:
                    text = CoordinatorText.GetText(TextId.Diagnostics_DiskHealthForeign);
                    break;
            }
            return text;
        }
    }
}
