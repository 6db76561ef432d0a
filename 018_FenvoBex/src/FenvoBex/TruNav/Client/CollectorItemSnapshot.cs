/*
 * Extends the collector tile for a still image: it keeps the full picture next to the thumbnail,
 * shows a timestamp, and adds a context menu to the tile and its title box. Print, print preview
 * and email raise image events carrying the stored picture, Export raises the base ExportItem
 * event, Rename switches the title into edit mode, and Delete asks Builder.CoordinatorCollector to
 * remove the item. Opening the menu first makes this the only selected item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using EvsaNia;
using System.ComponentModel;

namespace FenvoBex.TruNav.Client
{
	public partial class CollectorItemSnapshot : CollectorItem
	{
		/// <summary>
		/// Holds the full image passed to the print and email events. It is disposed with the item,
		/// so it must not be used after the item is disposed.
		/// </summary>
		private Image _picture;
		public Image Picture
		{
			get{ return _picture; }
			set { _picture = value; }
		}

		private DateTime _timestamp;
		public DateTime Timestamp
		{
			get { return _timestamp; }
			set
			{
				_timestamp = value;
				// Refreshes the label at once, using the base date and time formatting.
				this.labelTimeStamp.Text = this.GetFormattedDateTime(value);
			}
		}

        public CollectorItemSnapshot() 
            : base()
		{
			InitializeComponent();
		}

		public CollectorItemSnapshot(string title, 
                                        Video video,
                                        Image thumbnail,
                                        Image picture,
                                        DateTime timeStamp,
                                        long fileSize,
                                        string resolution) : base(title, video, thumbnail)
		{
			// The base constructor builds the tile and sets title, video and thumbnail. This
			// class's InitializeComponent then adds the menu and timestamp label, and
			// LocalizeControls replaces the designer's English menu texts.
			InitializeComponent();
			LocalizeControls();

            _picture = picture;
			this.Timestamp = timeStamp;
            // Resolution is assigned before FileSize because the FileSize setter reads it to build
            // the size label.
            this.Resolution = resolution;
            this.FileSize = fileSize;
			
			// Add context menu for context language
			this.textBoxTitle.ContextMenuStrip = this.contextMenuStripSnapshot;
			this.ContextMenuStrip = this.contextMenuStripSnapshot;  //see issue# 4281
		}

        protected void LocalizeControls()
		{
            this.printPreviewToolStripMenuItem.Text = CoordinatorText.GetText(TextId.PrintPreview);
            this.printToolStripMenuItem.Text = CoordinatorText.GetText(TextId.PrintText);
            this.emailToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Email);
			this.renameToolStripMenuItem.Text = CoordinatorText.GetText(TextId.RenameText);
            this.exportToolStripMenuItem.Text = CoordinatorText.GetText(TextId.ExportText);
			this.deleteToolStripMenuItem.Text = CoordinatorText.GetText(TextId.DeleteText);
		}

        protected override void Dispose(bool disposing)
        {
            // Releases the picture before the base disposes its controls; the thumbnail is not
            // disposed here.
            if (_picture != null)
            {
                _picture.Dispose();
                _picture = null;
            }
            base.Dispose(disposing);
        }

		#region delegates
		public delegate void ImageHandler(CollectorItemSnapshot sender, Image image);
		#endregion

		#region events
		
		public event ImageHandler EmailImage;
		/// <summary>
		/// Like the base Fire methods, these do nothing without subscribers, and the menu handlers
		/// pass _picture, which may be null.
		/// </summary>
		protected void FireEmailImage(CollectorItemSnapshot sender, Image image)
		{
			if (EmailImage == null) return;
			EmailImage(sender, image);
		}

		public event ImageHandler PrintImage;
		protected void FirePrintImage(CollectorItemSnapshot sender, Image image)
		{
			if (PrintImage == null) return;
			PrintImage(sender, image);
		}

		public event ImageHandler PrintPreviewImage;
		protected void FirePrintPreviewImage(CollectorItemSnapshot sender, Image image)
		{
			if (PrintPreviewImage == null) return;
			PrintPreviewImage(sender, image);
		}
		#endregion

		#region menu event handlers

		private void PrintToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.FirePrintImage(this, _picture);
		}

        private void PrintPreviewToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.FirePrintPreviewImage(this, _picture);
		}
		
		#endregion

        private void EmailToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.FireEmailImage(this, _picture);
        }

        private void RenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Makes the title editable with its text selected, then focuses it so the Enter
            // handler saves the current name for Escape to restore.
            this.IsReadOnly = false;
            this.textBoxTitle.Focus();
        }

        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FireExportItem(this);
        }

        private void contextMenuStripSnapshot_Opening(object sender, CancelEventArgs e)
        {
            this.ActiveControl = null;   //casuse Esc to restore name, not rename a rename
            this.textBoxTitle.ReadOnly = false;

            // Clears every other selection and selects this item, so the menu acts on this item
            // alone.
            foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
            {
                item.IsSelected = false;
            }
            this.IsSelected = true;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The coordinator removes the item, then refreshes its action buttons.
            Builder.CoordinatorCollector.RemoveItem(this);
            Builder.CoordinatorCollector.EnableActionButtons();
        }
	}
}
