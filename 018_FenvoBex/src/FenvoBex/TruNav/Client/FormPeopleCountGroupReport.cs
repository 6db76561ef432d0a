using System.Collections.Generic;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>The report of one counting group (the several-group report with one row).</summary>
    public class FormPeopleCountGroupReport : FormPeopleCountRootReport
    {
        public FormPeopleCountGroupReport(PeopleCountView view)
            : base(new List<PeopleCountView> { view })
        {
            SetTitle(view.Title);
        }
    }
}
