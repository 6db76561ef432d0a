/*
 * Combo box painted by hand in the library's colors. With user painting switched on, OnPaint fills
 * the whole client area with one color and draws the current text over it. The dropdown list is
 * owner-drawn row by row in OnDrawItem, and the box is limited to selection only in a flat style.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using FenvoBex.TruNav.CommonUi.PopupControl;

namespace FenvoBex.TruNav.CommonUi
{
    public class NavComboBox : ComboBox
    {
        private IContainer components;

        public NavComboBox()
        {
            
            InitializeComponent();
      

            // UserPaint sends all drawing through OnPaint; the other styles add double buffering
            // and a full repaint on resize.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

        }


        /// <summary>
        /// Fill color for the closed box in DrawControl.
        /// </summary>
        Color selectedColor = NavColors.ShuttleGray;


        Color unselectedColor = Color.FromArgb(122, 184, 0);

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            DrawControl(pe.Graphics);
        }

        private void DrawControl(Graphics g)
        {
            // DisplayRectangle bounds the text and ClientRectangle bounds the fill.
            Rectangle textRectangle = this.DisplayRectangle;
            Rectangle r = this.ClientRectangle;
            using (Brush b = new SolidBrush(selectedColor))
            {
                Image arrow = global::FenvoBex.TruNav.CommonUi.Properties.Resources.drop_down_arrow;
                Point arrowPoint = new Point(r.Width - arrow.Width - 11, (r.Height - arrow.Height) / 2);


                g.FillRectangle(b, r);
            }

            // Text stays on one line, is centred vertically and gets an ellipsis when it does not
            // fit.
            using (StringFormat sf = new StringFormat())
            {
                sf.FormatFlags = StringFormatFlags.NoWrap;
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                using (Brush textBrush = new SolidBrush(NavColors.GullGray))
                {
                    textRectangle.X = textRectangle.X;
                    textRectangle.Width = textRectangle.Width;
                    (g).DrawString(this.Text, this.Font, textBrush, textRectangle, sf);
                }
            }
        }



        /// <summary>
        /// Selected rows draw their text in Limeade and the other rows in GullGray, both over an
        /// OuterSpace fill. A negative Index paints nothing. The text brush is disposed on both the
        /// normal path and the exception path.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            using (Brush backgroundBrush = new SolidBrush(NavColors.OuterSpace))
            {
                Brush textBrush = null;
                try
                {
                    String text = null;
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        textBrush = new SolidBrush(NavColors.Limeade);
                    }
                    else
                    {
                        textBrush = new SolidBrush(NavColors.GullGray);
                    }

                    if (e.Index >= 0)
                    {                    

                        text = GetItemText(this.Items[e.Index]);

                        e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                        e.Graphics.DrawString(text, this.Font, textBrush, e.Bounds);
                    }

                    textBrush.Dispose();
                }
                catch (Exception ex)
                {
                    textBrush.Dispose();
                };
            }
            
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OwnerDrawFixed makes the control call OnDrawItem, and DropDownList stops typing, so Text
        /// comes from the selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.FromArgb(85, 97, 106);
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FlatStyle = FlatStyle.Flat;
            this.ForeColor = Color.FromArgb(193, 202, 222);
            this.Margin = new Padding(5, 1, 5, 1);
            this.ResumeLayout(false);
        }
    }
}
