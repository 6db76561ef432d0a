/*
 * Turns mouse presses on a 120x120 picture box into direction events and every release into a stop
 * event; the designer code wires the box's MouseDown and MouseUp to the two handlers below. The
 * press handler splits the image into a 3x3 grid of 40-pixel cells: edge-middle cells raise N, S,
 * E or W, and corner cells raise diagonals only while SupportsCombinedPtz is set. Each Fire method
 * raises its event only when a handler is attached.
 */
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    public partial class PtzControls : UserControl
    {
        public delegate void UniversalHandler();

        public PtzControls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// As a `new` member this is used only when the control is referenced through the
        /// PtzControls type; it simply forwards to the base property.
        /// </summary>
        public new bool Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }

        /// <summary>
        /// The flag is stored on the picture box itself, and the press handler reads it back from
        /// there to decide whether corner cells do anything.
        /// </summary>
        public bool SupportsCombinedPtz
        {
            get => pictureBoxBase.SupportsCombinedPtz;
            set => pictureBoxBase.SupportsCombinedPtz = value;
        }

        #region Mouse press events

        /// <summary>
        /// Comparisons are strict, so a press exactly on x or y = 40 or 80, or inside the centre
        /// cell, raises nothing. For example, (20, 60) raises PtzW, and (100, 10) raises PtzNE only
        /// when combined PTZ is on.
        /// </summary>
        private void pictureBoxBase_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Location.X < 40 && e.Location.Y > 40 && e.Location.Y < 80)
            {
                FirePtzW();
            }
            else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y > 80)
            {
                FirePtzS();
            }
            else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y < 40)
            {
                FirePtzN();
            }
            else if (e.Location.X > 80 && e.Location.Y > 40 && e.Location.Y < 80)
            {
                FirePtzE();
            }
            else if (pictureBoxBase.SupportsCombinedPtz)
            {
                if (e.Location.X < 40 && e.Location.Y < 40)
                {
                    FirePtzNW();
                }
            else if (e.Location.X > 80 && e.Location.Y < 40)
            {
                FirePtzNE();
            }
            else if (e.Location.X > 80 && e.Location.Y > 40)
            {
                FirePtzSE();
            }
            else if (e.Location.X < 40 && e.Location.Y > 80)
            {
                FirePtzSW();
            }
            }
        }

        #endregion
        #region Mouse up events

        /// <summary>
        /// The stop event is raised on every release, even when the press raised no direction
        /// event.
        /// </summary>
        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            FirePtzStop();
        }

        #endregion
        #region PTZ

        public event UniversalHandler PtzN; // N 
        /// <summary>
        /// North PTZ event trigger
        /// </summary>
        private void FirePtzN()
        {
            // Raising an event with no subscribers would throw a NullReferenceException.
            if (PtzN == null)
            {
                return;
            }

            PtzN();
        }
        public event UniversalHandler PtzNE;
        private void FirePtzNE()
        {
            if (PtzNE == null)
            {
                return;
            }

            PtzNE();
        }
        public event UniversalHandler PtzE;
        private void FirePtzE()
        {
            if (PtzE == null)
            {
                return;
            }

            PtzE();
        }
        public event UniversalHandler PtzSE;
        private void FirePtzSE()
        {
            if (PtzSE == null)
            {
                return;
            }

            PtzSE();
        }
        public event UniversalHandler PtzS;
        private void FirePtzS()
        {
            if (PtzS == null)
            {
                return;
            }

            PtzS();
        }
        public event UniversalHandler PtzSW;
        private void FirePtzSW()
        {
            if (PtzSW == null)
            {
                return;
            }

            PtzSW();
        }
        public event UniversalHandler PtzW;
        private void FirePtzW()
        {
            if (PtzW == null)
            {
                return;
            }

            PtzW();
        }
        public event UniversalHandler PtzNW;
        private void FirePtzNW()
        {
            if (PtzNW == null)
            {
                return;
            }

            PtzNW();
        }
        /// <summary>
        /// Event handler called when PTZ buttons are released
        /// </summary>
        public event UniversalHandler PtzStop;
        private void FirePtzStop()
        {
            if (PtzStop == null)
            {
                return;
            }

            PtzStop();
        }

        #endregion
    }
}
