/*
 * Dialog that asks for two corner points in degrees with six decimal places, latitudes limited to
 * ±90 and longitudes to ±180. OK builds a GpsRegion from the four values and closes with OK.
 * Cancel leaves GpsRegion as it was.
 */
using System;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    /// <summary>
    /// Asks for the corners of the area a GPS search looks in, in decimal degrees. Left and Right
    /// are the latitudes, Top and Bottom the longitudes, as the drivers read them. The form keeps
    /// its values between showings.
    /// </summary>
    public class FormGpsRegion : Form
    {
        private NumericUpDown numericUpDownLatitude1;
        private NumericUpDown numericUpDownLongitude1;
        private NumericUpDown numericUpDownLatitude2;
        private NumericUpDown numericUpDownLongitude2;
        private Button buttonOk;
        private Button buttonCancel;

        public FormGpsRegion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set when the dialog closes with OK; null until then.
        /// </summary>
        public GpsRegion GpsRegion { get; private set; }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // FromLTRB takes latitude1, longitude1, latitude2, longitude2 as left, top, right,
            // bottom. Width is right minus left and height is bottom minus top, so 10, 20, 12, 25
            // gives a 2 by 5 rectangle at (10, 20). Reversed corners give a negative width or
            // height, kept as is.
            GpsRegion = new GpsRegion
            {
                Rectangle = System.Drawing.RectangleF.FromLTRB(
                    (float)numericUpDownLatitude1.Value, (float)numericUpDownLongitude1.Value,
                    (float)numericUpDownLatitude2.Value, (float)numericUpDownLongitude2.Value)
            };
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// limit sets the symmetric range and top sets the row's vertical position. AddRow places
        /// the row's label 3 pixels lower so it lines up with the box.
        /// </summary>
        private static NumericUpDown CreateDegrees(int limit, int top)
        {
            return new NumericUpDown
            {
                DecimalPlaces = 6,
                Increment = 0.000001M,
                Minimum = -limit,
                Maximum = limit,
                Location = new System.Drawing.Point(110, top),
                Size = new System.Drawing.Size(110, 20)
            };
        }

        private void AddRow(string text, NumericUpDown numericUpDown)
        {
            Controls.Add(new Label { Text = text, AutoSize = true, Location = new System.Drawing.Point(12, numericUpDown.Top + 3) });
            Controls.Add(numericUpDown);
        }

        private void InitializeComponent()
        {
            this.numericUpDownLatitude1 = CreateDegrees(90, 12);
            this.numericUpDownLongitude1 = CreateDegrees(180, 38);
            this.numericUpDownLatitude2 = CreateDegrees(90, 64);
            this.numericUpDownLongitude2 = CreateDegrees(180, 90);
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            AddRow("Latitude (left)", this.numericUpDownLatitude1);
            AddRow("Longitude (top)", this.numericUpDownLongitude1);
            AddRow("Latitude (right)", this.numericUpDownLatitude2);
            AddRow("Longitude (bottom)", this.numericUpDownLongitude2);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(64, 124);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(145, 124);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // FormGpsRegion
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(236, 160);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGpsRegion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GPS Region";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
