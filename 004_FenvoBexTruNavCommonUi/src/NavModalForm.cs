using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Base of the dark-themed dialog windows: a fixed dialog frame centred on its owner, kept out
    /// of the task bar, in the NavColors palette. Designers of derived forms may override any of
    /// these after the base constructor has run.
    /// </summary>
    public class NavModalForm : Form
    {
        private void SetDefaultProperties()
        {
            BackColor = NavColors.Shark;
            ForeColor = NavColors.GullGray;
            Font = new Font("Microsoft Sans Serif", 8.25f);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public NavModalForm()
        {
            SetDefaultProperties();
        }
    }
}
