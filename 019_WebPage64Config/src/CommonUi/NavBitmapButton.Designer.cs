using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace WebPage64Config.CommonUi
{
	public class NavBitmapButton : UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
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
			this.m_pictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.m_pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// m_pictureBox
			// 
			this.m_pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.m_pictureBox.Name = "m_pictureBox";
			this.m_pictureBox.Size = new System.Drawing.Size(42, 35);
			this.m_pictureBox.TabIndex = 0;
			this.m_pictureBox.TabStop = false;
			this.m_pictureBox.Click += new System.EventHandler(this.m_pictureBox_Click);
			this.m_pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_pictureBox_MouseDown);
			this.m_pictureBox.MouseEnter += new System.EventHandler(this.m_pictureBox_MouseEnter);
			this.m_pictureBox.MouseLeave += new System.EventHandler(this.m_pictureBox_MouseLeave);
			this.m_pictureBox.MouseHover += new System.EventHandler(this.m_pictureBox_MouseHover);
			this.m_pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_pictureBox_MouseMove);
			this.m_pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_pictureBox_MouseUp);
			// 
			// NavBitmapButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_pictureBox);
			this.Name = "NavBitmapButton";
			this.Size = new System.Drawing.Size(42, 35);
			this.Load += new System.EventHandler(this.BitmapButton_Load);
			this.Resize += new System.EventHandler(this.BitmapButton_Resize);
			((System.ComponentModel.ISupportInitialize)(this.m_pictureBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Attributes

		/// <summary>
		/// Selection width border diameter
		/// </summary>
		private const int SelectionBorderDiameter = 7;

		/// <summary>
		/// The orignal hover image
		/// </summary>
		private System.Drawing.Image m_original;

		/// <summary>
		/// The original toggle image
		/// </summary>
		private System.Drawing.Image m_originalToggle;

		/// <summary>
		/// The picture box control that displays the image
		/// </summary>
		private PictureBox m_pictureBox;

		/// <summary>
		/// Flag to determine if control has focus.
		/// </summary>
		private bool m_focused = false;
		/// <summary>
		/// Flag used to determine if the left mousebutton is down.
		/// </summary>
		private bool m_LButtonDown = false;

		private bool m_hoverImageChange = false;

		/// <summary>
		/// The following two fields are used for the ToggleButtonPair
		/// </summary>
		private System.Drawing.Image m_image = null;
		private System.Drawing.Image m_toggleImage = null;

		/// <summary>
		/// The last control-sized image created for display
		/// </summary>
		private System.Drawing.Image m_displayImage = null;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the picture box that is used for the mouse tracking logic
		/// </summary>
		public PictureBox PictureBox
		{
			get { return m_pictureBox; }
		}

		/// <summary>
		/// Gets or sets the image for the control.  The image is drawn
		/// centered on the control's background.
		/// </summary>
		[Browsable(true)]
        public Image Image
		{
			set
			{
				if (m_image != null) m_image.Dispose();
				if (value != null) m_image = new Bitmap(value);
				else m_image = null;
				// Set up the image
				m_pictureBox.Image = GetImage(m_image);
			}
			get { return m_image; }
		}

		/// <summary>
		/// Gets or sets whether the toggle image is shown while the mouse
		/// is over the control.
		/// </summary>
		[Browsable(true)]
		public bool HoverImageChange
		{
			set
			{
				m_hoverImageChange = value;
			}
			get { return m_hoverImageChange; }
		}
		/// <summary>
		/// Gets or sets the toggle image for the control.  The image is drawn
		/// centered on the control's background.  A null image will deactivate
		/// toggle image control.
		/// </summary>
		[Browsable(true)]
		public Image ToggleImage
		{
			set
			{
				if (value == null)
				{
					m_toggleImage = null;
				}
				else
				{
					if (m_toggleImage != null) m_toggleImage.Dispose();
					if (value != null) m_toggleImage = new Bitmap(value);
					// Set up the image
					m_pictureBox.Image = GetImage(m_toggleImage);
				}
			}
			get { return m_toggleImage; }
		}

		#endregion

		#region Construction

		/// <summary>
		/// BitmapButton constructor that initializes control.
		/// </summary>
		public NavBitmapButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// store the original images
			m_original = this.Image;
			m_originalToggle = this.ToggleImage;
		}

		#endregion

		#region Image Drawing

		/// <summary>
		/// Draws a bitmap centered on the control's background
		/// </summary>
		/// <param name="bmp">Bitmap to draw</param>
		/// <returns>A new image the size of the control</returns>
		private System.Drawing.Image CreateColoredImage(Bitmap bmp)
		{
			// Make sure we have a valid image dimension
			if (this.Width == 0 || this.Height == 0) return null;
			// Create a new bitmap
			Bitmap bitmap = new Bitmap(this.Width, this.Height);
			// Create a graphics object
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				// Set colors
				g.Clear(this.BackColor);
				// Set drawing quality
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				// Make sure we have a valid image
				if (bmp != null)
				{
					// Get image position
					int x = Math.Max((this.Width - bmp.Width) / 2, 0);
					int y = Math.Max((this.Height - bmp.Height) / 2, 0);
					// Create image attributes
					ImageAttributes attributes = new ImageAttributes();// Draw image
					g.DrawImage(bmp, new Rectangle(x, y, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, attributes);
				}
			}
			return bitmap;
		}
		/// <summary>
		/// Method that prepares the image before we draw it.
		/// </summary>
		/// <param name="image">The image to draw</param>
		/// <returns>New image with the centered image</returns>
		private System.Drawing.Image GetImage(System.Drawing.Image image)
		{
			// Release the previously created display image
			if (m_displayImage != null)
			{
				m_displayImage.Dispose();
				m_displayImage = null;
			}
			// Make sure we have a valid image
			if (image == null) return null;
			// Return button backdrop with the image.
			m_displayImage = CreateColoredImage(image as Bitmap);
			return m_displayImage;
		}

		/// <summary>
		/// Gets the highlight rectangle based on a rectangle
		/// </summary>
		/// <param name="rect">Bounding rectangle</param>
		/// <returns>A selection rectangle</returns>
		private System.Drawing.Drawing2D.GraphicsPath GetBorderRectangle(Rectangle rect)
		{
			// Create a selection rectangle
			GraphicsPath path = new GraphicsPath();
			// Add rectangle to path
			path.AddRectangle(rect);
			path.CloseFigure();
			return path;
		}
		#endregion

		#region Eventhandlers

		/// <summary>
		/// Sets up the button visuals when mouse enters the bounds
		/// </summary>
		/// <param name="sender">picture box reference for mouse enter event</param>
		/// <param name="e">Arguments for mouse enter event</param>
		private void m_pictureBox_MouseEnter(object sender, EventArgs e)
		{
			m_focused = true;
			m_LButtonDown = (MouseButtons & MouseButtons.Left) != 0;
			if (m_toggleImage != null && m_hoverImageChange)
			{
				m_pictureBox.Image = GetImage(m_toggleImage);
			}
			else m_pictureBox.Image = GetImage(m_image);
		}

		/// <summary>
		/// Sets up the button visuals when mouse leaves the bounds
		/// </summary>
		/// <param name="sender">picture box reference for mouse leave event</param>
		/// <param name="e">Arguments for mouse leave event</param>
		private void m_pictureBox_MouseLeave(object sender, EventArgs e)
		{
			this.OnMouseLeave(e);
			m_focused = false;
			m_pictureBox.Image = GetImage(m_image);
		}

		/// <summary>
		/// Sets up the button visuals when mouse hovers the bounds
		/// </summary>
		/// <param name="sender">picture box reference for mouse move bevent</param>
		/// <param name="e">Arguments for mouse move event</param>
		private void m_pictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			// Determine if mouse left the area
			bool saveOldFocus = m_focused;
			m_focused = new Rectangle(0, 0, Width, Height).Contains(e.X, e.Y);
			// Exit if same focus
			if (m_focused == saveOldFocus) return;
			// Set up border
			m_pictureBox.Image = GetImage(m_toggleImage);
		}

		/// <summary>
		/// Sets up the button visuals when mouse hovers the bounds
		/// </summary>
		/// <param name="sender">picture box reference for mouse hover event</param>
		/// <param name="e">Arguments for mouse hover event</param>
		private void m_pictureBox_MouseHover(object sender, EventArgs e)
		{
			if (m_toggleImage != null && m_hoverImageChange)
			{
				m_pictureBox.Image = GetImage(m_toggleImage);
			}
			else m_pictureBox.Image = GetImage(m_image);
		}

		/// <summary>
		/// Sets up the button visuals when mouse left button goes up
		/// </summary>
		/// <param name="sender">picture box reference for mouse up event</param>
		/// <param name="e">Arguments for mouse up event</param>
		private void m_pictureBox_MouseUp(object sender, MouseEventArgs e)
		{
			m_LButtonDown = false;
			this.OnMouseUp(e);
		}

		/// <summary>
		/// Sets up the button visuals when mouse left button goes down
		/// </summary>
		/// <param name="sender">picture box reference for mouse down event</param>
		/// <param name="e">Arguments for mouse down event</param>
		private void m_pictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			m_LButtonDown = true;
			if (m_toggleImage != null && m_hoverImageChange)
			{
				m_pictureBox.Image = GetImage(m_toggleImage);
			}
			else m_pictureBox.Image = GetImage(m_image);
			this.OnMouseDown(e);
		}

		/// <summary>
		/// Sets up the button visuals when mouse click goes up
		/// </summary>
		/// <param name="sender">picture box reference for mouse up event</param>
		/// <param name="e">Arguments for mouse up event</param>
		private void m_pictureBox_Click(object sender, EventArgs e)
		{
			// Raise the buttons click event
            this.InvokeOnClick(this, e);

        }

        #endregion

        #region Autoscaling magic

        #region WinForm

        /// <summary>
        /// Initializes control upon loading.  Sets up the buttons
        /// images.
        /// </summary>
        /// <param name="sender">Sender of load event</param>
        /// <param name="e">Arguments for load event</param>
        private void BitmapButton_Load(object sender, EventArgs e)
		{
			// Make sure the image is drawn on the first display
			m_pictureBox.Image = GetImage(m_image);
		}


		/// <summary>
		/// Resize main form and make sure all images are constructed.
		/// </summary>
		/// <param name="sender">Sender of resize event</param>
		/// <param name="e">Arguments for resize event</param>
		private void BitmapButton_Resize(object sender, EventArgs e)
		{
			m_pictureBox.Image = GetImage(m_image);
		}


		#endregion 

		#region For extended buttons done in Code

		/// <summary>
		/// Shows the original image on the button.
		/// </summary>
		public void OriginalImageSet()
		{
			m_pictureBox.Image = GetImage(m_image);
		}


		/// <summary>
		/// Shows the toggle image on the button.
		/// </summary>
		public void ToggleImageSet()
		{
			m_pictureBox.Image = GetImage(m_toggleImage);
		}

		#endregion

        #endregion
    }
}
