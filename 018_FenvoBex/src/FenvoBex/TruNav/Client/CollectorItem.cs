/*
 * Shows one collected item as a tile: a read-only title box on top, a thumbnail that toggles
 * selection when clicked, a size label, and a thin export progress strip along the bottom.
 * Selection, renaming and double clicks become CollectorItemHandler events that the owner
 * subscribes to, and derived items raise Close, ExportItem and the others through the protected
 * Fire methods. Renaming works in steps. Entering the title box saves the old text in _itemTitle,
 * and IsReadOnly switches the box's editable state. Return or leaving the box then commits through
 * UpdateTitle, which checks the new name against every other item in Builder.CollectorPanel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FenvoBex.TruNav.Common;
using EvsaNia;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.Common;

namespace FenvoBex.TruNav.Client
{
	public partial class CollectorItem : UserControl
	{
		#region Fields
		/// <summary>
		/// Tracks the editable state set through IsReadOnly; the thumbnail click handler reads it
		/// to decide whether focus may be moved.
		/// </summary>
		private bool _readOnly = true;
		private string _title;
		protected Guid _id;
		protected Video _video;
		private bool _isSelected;
		protected bool _hasExported;
		protected bool _exportFailed;
        protected long _fileSize;
		/// <summary>
		/// Holds the title text captured when the title box gains focus; UpdateTitle compares
		/// against it and Escape restores it.
		/// </summary>
		private string _itemTitle = string.Empty;
		#endregion

        #region public properties
        public string Title
        {
            get { return _title; }
            set
            {
                // Setting the title also updates the title box's tooltip but not its text, so
                // callers set textBoxTitle.Text separately, as the titled constructor does.
                _title = value;
                this.toolTip.SetToolTip(this.textBoxTitle, value);
            }
        }

        public Guid Id
        {
            get { return _id; }
            // Only the titled constructor assigns a fresh Guid; the parameterless one leaves
            // Guid.Empty until this setter is used.
            set { _id = value; }
        }

        public Video Video
        {
            get { return _video; }
        }

        public bool HasExported
        {
            get { return _hasExported; }
            set { _hasExported = value; }
        }

        public bool ExportFailed
        {
            get { return _exportFailed; }
            set { _exportFailed = value; }
        }

        public long FileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                // The label is built from the new size plus the current HasExported and Resolution
                // values, and changing those later does not refresh it, so set them first. With
                // Resolution set, the label shows the formatted size, a line break, then the
                // resolution. ByteCountChanged is not raised here.
                _fileSize = value;
                if (this.Resolution != null)
                {
                    this.labelSize.Text = Builder.CoordinatorCollector.GetFormattedFileSize(value, !_hasExported) + Environment.NewLine + this.Resolution;
                }
                else
                {
                    this.labelSize.Text = Builder.CoordinatorCollector.GetFormattedFileSize(value, !_hasExported);
                }
            }
        }

        public string Resolution { get; set; }

        public Image Thumbnail => pictureBoxThumbnail.Image;

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Every set, even to the same value, repaints and raises CheckedChanged. A
                // one-pixel padding insets the image, so the thumbnail's back color shows as a
                // selection frame.
                _isSelected = value;

                if (value)
                {
                    this.pictureBoxThumbnail.Padding = new Padding(1, 1, 1, 1);
                    this.pictureBoxThumbnail.Refresh();
                }
                else
                {
                    this.pictureBoxThumbnail.Padding = new Padding(0, 0, 0, 0);
                    this.pictureBoxThumbnail.Refresh();
                }

                FireCheckedChanged(this);
            }
        }

        #endregion
		
        #region ICollectable Members

        /// <summary>
        /// Dervied classes need to override this method to return their timestamp
        /// </summary>
        /// <returns></returns>
        public virtual DateTime GetTimestamp()
        {
            // Base items have no timestamp and report DateTime.MinValue.
            return DateTime.MinValue;
        }

        #endregion


        #region Constructors

        public CollectorItem()
		{
            this.InitializeComponent();
		}

		public CollectorItem(string title, 
                                Video video,
                                Image thumbnail) : this()
		{
			// Each item built with this constructor gets its own new id.
			_id = Guid.NewGuid();
			
            this.Title = title;
			this.textBoxTitle.Text = title;
			_video = video;

            this.pictureBoxThumbnail.Image = thumbnail;

            toolTip.SetToolTip(this.buttonClose.PictureBox, CoordinatorText.GetText(TextId.DeleteText));
		}
		#endregion
	

		#region Event Handling
		/// <summary>
		/// All item events share this signature; the argument is the item that raises the event.
		/// </summary>
		public delegate void CollectorItemHandler(CollectorItem item);

		//fired from child's base class
		public event CollectorItemHandler Close;
		/// <summary>
		/// Each Fire method returns quietly when nobody has subscribed.
		/// </summary>
		protected void FireClose(CollectorItem item)
		{
			if (Close == null) return;
			Close(item);
		}

		public event CollectorItemHandler CheckedChanged;
		protected void FireCheckedChanged(CollectorItem item)
		{
			if (CheckedChanged == null) return;
			CheckedChanged(item);
		}

		public event CollectorItemHandler ByteCountChanged;
		protected void FireByteCountChanged(CollectorItem item)
		{
			if (ByteCountChanged == null) return;
			ByteCountChanged(item);
		}

		public event CollectorItemHandler ItemDoubleClick;
		protected void FireItemDoubleClick(CollectorItem item)
		{
			if (ItemDoubleClick == null) return;
			ItemDoubleClick(item);
		}

		public event CollectorItemHandler ItemInvalidName;
		protected void FireItemInvalidName(CollectorItem item)
		{
			if (ItemInvalidName == null) return;
			ItemInvalidName(item);
		}

		public event CollectorItemHandler ItemNameChanged;
		protected void FireItemNameChanged(CollectorItem item)
		{
			if (ItemNameChanged == null) return;
			ItemNameChanged(item);
		}

		public event CollectorItemHandler ExportItem;
		protected void FireExportItem(CollectorItem item)
		{
			if (ExportItem == null) return;
			ExportItem(item);
		}
		#endregion

        #region Methods

        protected string GetFormattedDateTime(DateTime dt)
        {
            // Joins the current culture's short date and long time with a single space.
            return string.Format("{0} {1}", dt.ToShortDateString(), dt.ToLongTimeString());
        }

        public virtual void SetToolTip(string s)
        {
             toolTip.SetToolTip(this, s);
             toolTip.SetToolTip(pictureBoxThumbnail, s);
        }

        public void  SetVideoExportProgressState(int value)
        {
            // Values outside 0 to 100 are ignored instead of being passed to the progress bar,
            // whose default range rejects them.
            if (value >= 0 && value < 101)
            {
                this.ExportProgressBar.Value = value;
            }
        }

        public void SetVideoExportProgressBarVisibility(bool visible)
        {
            this.ExportProgressBar.Visible = visible;
        }

        public void SetVideoExportSuccessfulResult(bool successed)
        {
            // Colors the strip behind the progress bar, which is at most two pixels high, with one
            // of two NavColors.
            if (successed)
                this.ProgressBarContainer.BackColor = CommonUi.NavColors.Limeade;
            else
                this.ProgressBarContainer.BackColor = CommonUi.NavColors.TorchRed;
        }

        public void  EnableCheckBoxSelected(bool value)
        {
 	        // Goes through IsSelected, so the frame and CheckedChanged follow.
 	        this.IsSelected = value;
        }
        #endregion

        #region Event Handling
        private void pictureBoxClose_Click(object sender, EventArgs e)
		{
			OnClose(sender, e);
		}

		protected virtual void OnClose(object sender, EventArgs e)
		{
			FireClose(this);
		}

		private void textBoxTitle_KeyDown(object sender, KeyEventArgs e)
		{
			// While the title is read-only, every key is swallowed. Return and Escape both end
			// editing first. Return then commits, while Escape puts back the text saved on Enter,
			// so the later Leave finds no change and does nothing.
			if (this.textBoxTitle.ReadOnly)
			{
				e.Handled = true;
				return;
			}

			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.IsReadOnly = true;

				if (e.KeyCode == Keys.Return)
				{
					// change the title
                    UpdateTitle();
				}
				else if (e.KeyCode == Keys.Escape)
				{
					// set text back to original title
                    textBoxTitle.Text = _itemTitle;
				}
			}
		}
		#endregion

		#region properties

		protected bool IsReadOnly
		{
			set
			{
				// True shows the title like a label with a hand cursor; false makes it editable
				// and selects the whole text, so typing replaces it.
				if (value)
				{
					this.textBoxTitle.ReadOnly = true;
                    this.textBoxTitle.BackColor = NavColors.OuterSpace;
                    this.textBoxTitle.ForeColor = NavColors.GullGray;
					this.textBoxTitle.Cursor = Cursors.Hand;
				}
				else
				{
                    this.textBoxTitle.ReadOnly = false;
                    this.textBoxTitle.BackColor = NavColors.Shark;
                    this.textBoxTitle.ForeColor = NavColors.GullGray;
					this.textBoxTitle.Cursor = Cursors.IBeam;
					this.textBoxTitle.SelectionStart = 0;
					this.textBoxTitle.SelectionLength = this.textBoxTitle.Text.Length;
				}
				_readOnly = value;
			}
			get
			{
				return _readOnly;
			}
		}
		#endregion

		#region TextChanged
		private void textBoxTitle_Enter(object sender, EventArgs e)
		{
			// save the name of the item
			_itemTitle = this.textBoxTitle.Text;
		}

		private void textBoxTitle_Leave(object sender, EventArgs e)
		{
            UpdateTitle();
		}

        private void UpdateTitle()
        {
            // Runs on Return and on Leave. Unchanged text returns at once, and nothing happens
            // while the collector panel is disposing.
            if (string.Equals(_itemTitle, textBoxTitle.Text))
            {
                return;
            }

            if (Builder.CollectorPanel.Disposing) return;

            IsReadOnly = true;

            // A blank or whitespace-only name raises ItemInvalidName and leaves Title unchanged,
            // while the typed text stays in the box.
            if (string.IsNullOrEmpty(textBoxTitle.Text.Trim()))
            {
                this.FireItemInvalidName(this);
                return;
            }

            // validate title is available
            if (!IsValidTitle(this.textBoxTitle.Text))
            {
                // notify user item with that name already exists
                textBoxTitle.Text = this.Title;
                // For a duplicate, for example renaming item B to A while another item is already
                // titled A, the text goes back to B. Only the box's ReadOnly flag is cleared so
                // the user can retry; the styling and _readOnly stay as they are.
                textBoxTitle.ReadOnly = false;
                this.FireItemInvalidName(this);
                return;
            }
            else
            {
                // reset the title...this will cause the collector panel to udpate the text box
                Title = textBoxTitle.Text;
                // Title already holds the accepted name when listeners are told.
                this.FireItemNameChanged(this);
            }
        }

		bool IsValidTitle(string title)
		{
			// Uses an exact, case-sensitive comparison against every other item, so "Clip" and
			// "clip" count as different. The item itself is skipped by reference, so keeping its
			// own name is allowed.
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
			{
				if (!object.ReferenceEquals(item, this) && title == item.Title)
				{
					return false;
				}
			}

			return true;
		}
		#endregion
		
		#region Handle item selection

		private void pictureBoxThumbnail_DoubleClick(object sender, EventArgs e)
		{
			FireItemDoubleClick(this);
		}

		private void CollectorItem_DoubleClick(object sender, EventArgs e)
		{
			FireItemDoubleClick(this);
		}

		#endregion

        private void pictureBoxThumbnail_Click(object sender, EventArgs e)
        {
            // Also wired to clicks on the title box and on the tile itself. Focus moves to the
            // thumbnail only when the title is not being edited, so clicking inside the box while
            // renaming keeps the caret there; every click toggles selection.
            if (this.IsReadOnly) this.pictureBoxThumbnail.Focus();
            this.IsSelected = !this.IsSelected;
        }
	}
}
