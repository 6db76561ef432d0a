/*
 * Turns a picture box into a three-by-three pan/tilt arrow pad that swaps its picture as the mouse
 * moves over it, presses and releases. The mouse handlers split the control into cells at 40 and
 * 80 pixels on each axis and map the cell under the pointer to a direction image from the resource
 * set. SupportsCombinedPtz chooses between the diagonal-capable images and the non-diagonal
 * images, and it also sets the resting picture: InitialImage when true, ImageHidden when false.
 * Enabled and MouseLeave both compare the current Image with ImageHidden to decide whether to
 * leave the picture alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Client.Properties;

namespace FenvoBex.TruNav.Client
{
    public class PictureBoxPtzArrow : PictureBox
    {
        /// <summary>
        /// Backs SupportsCombinedPtz; the mouse handlers read it to choose the image set and to
        /// decide whether corner cells react at all.
        /// </summary>
        private bool _supportsCombinedPtz;
        private Image _imageHover;
        private Image _imagePressed;
        private Image _imageHidden;

        public bool SupportsCombinedPtz
        {
            get { return _supportsCombinedPtz; }
            set
            {
                _supportsCombinedPtz = value;
                // Setting the flag also resets the picture to the resting image for the new mode,
                // so a changed mode takes effect without waiting for mouse input.
                Image = value ? InitialImage : ImageHidden;
            }
        }

        public Image ImageHover
        {
            get { return _imageHover; }
            set { _imageHover = value; }
        }

        public Image ImagePressed
        {
            get { return _imagePressed; }
            set { _imagePressed = value; }
        }

        public Image ImageHidden
        {
            get { return _imageHidden; }
            set { _imageHidden = value; }
        }

        public new bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                // A control showing its hidden image stays hidden whether it is enabled or
                // disabled.
                if (Image == ImageHidden)
                    return;

                // Otherwise enabling shows InitialImage and disabling shows ImageHover.
                Image = value ? InitialImage : ImageHover;
            }
        }

        public PictureBoxPtzArrow()
        {
            // The four handlers share the Image property as their only state; each one overwrites
            // it based on the pointer position and the flag.
            MouseMove += PictureBoxPtzArrow_MouseMove;
            MouseLeave += PictureBoxPtzArrow_MouseLeave;
            MouseDown += PictureBoxPtzArrow_MouseDown;
            MouseUp += PictureBoxPtzArrow_MouseUp;
        }

        private void PictureBoxPtzArrow_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs only while the left button is not held, so a hover cannot replace the image set
            // by MouseDown during a drag.
            if (MouseButtons.Left != e.Button)
            {
                // Edge cells use strict bounds, so (20, 60) picks west and (60, 100) picks south,
                // while points exactly on 40 or 80 match none of these tests.
                if (e.Location.X < 40 && e.Y > 40 && e.Location.Y < 80)
                {
                    Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_WestPressed : Resources.PTZ_Control_NonDiagonal_WestPressed;
                }
                else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y > 80)
                {
                    Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_SouthPressed : Resources.PTZ_Control_NonDiagonal_SouthPressed;
                }
                else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y < 40)
                {
                    Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_NorthPressed : Resources.PTZ_Control_NonDiagonal_NorthPressed;
                }
                else if (e.Location.X > 80 && e.Location.Y > 40 && e.Location.Y < 80)
                {
                    Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_EastPressed : Resources.PTZ_Control_NonDiagonal_EastPressed;
                }
                else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y > 40 && e.Location.Y < 80)
                {
                    // The centre cell is not a direction, so it shows the resting picture for the
                    // current mode.
                    Image = SupportsCombinedPtz ? InitialImage : ImageHidden;
                }
                else
                {
                    if (SupportsCombinedPtz)
                    {
                        // Diagonals exist only in combined mode; for example (100, 100) fails the
                        // east test because Y is not below 80, falls through to here and shows
                        // south-east.
                        if (e.Location.X < 40 && e.Location.Y < 40)
                        {
                            Image = Resources.PTZ_Control_Main_NorthWestPressed;
                        }
                        else if (e.Location.X > 80 && e.Location.Y < 40)
                        {
                            Image = Resources.PTZ_Control_Main_NorthEastPressed;
                        }
                        else if (e.Location.X > 80 && e.Location.Y > 40)
                        {
                            Image = Resources.PTZ_Control_Main_SouthEastPressed;
                        }
                        else if (e.Location.X < 40 && e.Location.Y > 80)
                        {
                            Image = Resources.PTZ_Control_Main_SouthWestPressed;
                        }
                        else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y > 40 && e.Location.Y < 80)
                        {
                            Image = InitialImage;
                        }
                    }
                    else
                    {
                        // In non-diagonal mode a corner such as (20, 20) shows the hidden image.
                        Image = SupportsCombinedPtz ? InitialImage : ImageHidden;
                    }
                }
            }
        }

        private void PictureBoxPtzArrow_MouseLeave(object sender, EventArgs e)
        {
            // Leaving while hidden keeps the hidden picture; otherwise the picture returns to the
            // resting image.
            if (Image == ImageHidden)
                return;

            Image = SupportsCombinedPtz ? InitialImage : ImageHidden;
        }

        private void PictureBoxPtzArrow_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses the same cell mapping as hover but has no centre branch, so a press in the
            // centre or on a boundary leaves the current image unchanged.
            if (e.Location.X < 40 && e.Location.Y > 40 && e.Location.Y < 80)
            {
                Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_WestPressed : Resources.PTZ_Control_NonDiagonal_WestPressed;
            }
            else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y > 80)
            {
                Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_SouthPressed : Resources.PTZ_Control_NonDiagonal_SouthPressed;
            }
            else if (e.Location.X > 40 && e.Location.X < 80 && e.Location.Y < 40)
            {
                Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_NorthPressed : Resources.PTZ_Control_NonDiagonal_NorthPressed;
            }
            else if (e.Location.X > 80 && e.Location.Y > 40 && e.Location.Y < 80)
            {
                Image = SupportsCombinedPtz ? Resources.PTZ_Control_Main_EastPressed : Resources.PTZ_Control_NonDiagonal_EastPressed;
            }
            else
            {
                // In non-diagonal mode a press on a corner changes nothing.
                if (SupportsCombinedPtz)
                {
                    if (e.Location.X < 40 && e.Location.Y < 40)
                    {
                        Image = Resources.PTZ_Control_Main_NorthWestPressed;
                    }
                    else if (e.Location.X > 80 && e.Location.Y < 40)
                    {
                        Image = Resources.PTZ_Control_Main_NorthEastPressed;
                    }
                    else if (e.Location.X > 80 && e.Location.Y > 40)
                    {
                        Image = Resources.PTZ_Control_Main_SouthEastPressed;
                    }
                    else if (e.Location.X < 40 && e.Location.Y > 80)
                    {
                        Image = Resources.PTZ_Control_Main_SouthWestPressed;
                    }
                }
            }
        }

        private void PictureBoxPtzArrow_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button anywhere restores the resting picture for the current mode.
            Image = SupportsCombinedPtz ? InitialImage : ImageHidden;
        }
    }
}
