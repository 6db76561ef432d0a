/*
 * A dialog for editing a camera's privacy masks on the inherited motion grid. The constructor
 * keeps the caller's PictureConfigShelter array, and LoadData turns its first MaxZones entries
 * into grid rectangles. SaveData writes the grid's rectangles back into those same entries, so the
 * caller reads the result through PrivacyZones. Both constructors hide the target-size controls
 * and the first also hides the sensitivity box. LoadData and SaveData touch the sensitivity value
 * only while that box is visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using EvsaNia;

namespace EvsaNia.Vendors.Hikvision
{
    public class HikvisionDeviceCamerasPrivacyZones : HikvisionDeviceCamerasMotionGrid
    {
        /// <summary>
        /// Used as the loop bound over _privacyZones in every load and save, so the array passed in
        /// must hold at least this many entries.
        /// </summary>
        protected int MaxZones = 4;
        protected PictureConfigShelter[] _privacyZones;
        /// <summary>
        /// Pixel size of one grid cell, used to convert between zone pixel coordinates and grid
        /// cells; with 32, X = 64 falls in column 2.
        /// </summary>
        protected int _cellWidth = 32;
        protected int _cellHeight = 32;       
        private System.ComponentModel.IContainer components;
       
        public HikvisionDeviceCamerasPrivacyZones(HikvisionDriver driver, int camera, PictureConfigShelter[] priZones) :
            base(driver, camera)
        {
            InitializeComponent();
            // The array itself is stored, not copied, so the writes SaveData makes to its elements
            // show up in the caller's array.
            _privacyZones = priZones;
            // The grid's own zone limit is kept equal to MaxZones so it never holds more zones
            // than the save loop writes back.
            _motionGrid.MaxZones = MaxZones;
            label_TargetSize.Visible = false;
            numericUpDown_TargetSize.Visible = false;
            labelSensitivity.Visible = false;
            comboBoxMotionSensitivity.Visible = false;
            // Only this constructor replaces the designer title with the localized text.
            this.Text = CoordinatorText.GetText(TextId.CommonFormNameGridSetup);
        }
       
        public HikvisionDeviceCamerasPrivacyZones(HikvisionDriver driver, int camera, PictureConfigShelter[] priZones,
            int motionSensitivity) :
            base(driver, camera)
        {
            InitializeComponent();
            _privacyZones = priZones;
            _motionGrid.MaxZones = MaxZones;
            // Shown in the sensitivity box by LoadData, because this constructor leaves that box
            // visible.
            _motionSensitivity = motionSensitivity;
            label_TargetSize.Visible = false;
            numericUpDown_TargetSize.Visible = false;
        }
       
        public PictureConfigShelter[] PrivacyZones
        {
            get
            {
                return this._privacyZones;
            }
        }
       
        /// <summary>
        /// Updates the grid limit and the loop bound together; a value larger than the zones array
        /// makes LoadData and SaveData index past its end.
        /// </summary>
        public int MaxMDRects
        {
            set
            {
                this._motionGrid.MaxZones = value;
                this.MaxZones = value;
            }
        }

        /// <summary>
        /// Loads zones as rectangles rather than as a cell mask.
        /// </summary>
        protected override void LoadData()
        {
            LoadDataUseZones();   
        }
       
        /// <summary>
        /// Rasterizes each zone into a row-major byte mask with 1 for every covered cell; integer
        /// division drops partial cells, so X=64, Y=32, W=96, H=64 gives columns 2 to 4 of rows 1
        /// and 2.
        /// </summary>
        protected void LoadDataUseGrids()
        {
            Byte[] tbytes = new Byte[_row * _col];

            int rectsCount = 0;

            int hx, hy, hr, hc;
            for (int i = 0; i < MaxZones; i++)
            {
                hx = this._privacyZones[i].PictureHideTopLeftX / _cellWidth;
                hy = this._privacyZones[i].PictureHideTopLeftY / _cellHeight;
                hr = this._privacyZones[i].PictureHideHeight / _cellHeight;
                hc = this._privacyZones[i].PictureHideWidth / _cellWidth;
                for (int j = 0; j < hr; j++)
                {
                    for (int j1 = 0; j1 < hc; j1++)
                    {
                        tbytes[(hy + j) * _col + (hx + j1)] = 1;
                    }
                }
                // A zone counts toward CurrentZonesCount when it spans at least one row or one
                // column.
                if (hr > 0 || hc > 0)
                {
                    rectsCount++;
                }
            }
            this._motionGrid.Row = _row;
            this._motionGrid.SetMotionScope(tbytes);
            this._motionGrid.CurrentZonesCount = rectsCount;
            this._motionGrid.ShowGrid = true;
            if (comboBoxMotionSensitivity.Visible)
                this.comboBoxMotionSensitivity.SelectedValue = this._motionSensitivity;
        }
       
        /// <summary>
        /// Copies pixel coordinates unchanged into Rectangles and lets SetRegions convert them with
        /// the cell size.
        /// </summary>
        protected void LoadDataUseZones()
        {
            int rectsCount = 0;
            Rectangle[] rects = new Rectangle[this.MaxZones];
            for (int i = 0; i < this.MaxZones; i++)
            {
                rects[i].X = (int)this._privacyZones[i].PictureHideTopLeftX;
                rects[i].Y = (int)this._privacyZones[i].PictureHideTopLeftY;
                rects[i].Height = (int)this._privacyZones[i].PictureHideHeight;
                rects[i].Width = (int)this._privacyZones[i].PictureHideWidth;
                // Rectangle.IsEmpty is true only when X, Y, Width and Height are all zero, so only
                // all-zero entries are left out of the count.
                if (!rects[i].IsEmpty)
                    rectsCount++;
            }
            this._motionGrid.Row = _row;
            this._motionGrid.CurrentZonesCount = rectsCount;
            this._motionGrid.SetRegions(rects, this._cellWidth, this._cellHeight);
            this._motionGrid.UseZoneRects = true;
            if (comboBoxMotionSensitivity.Visible)
                this.comboBoxMotionSensitivity.SelectedValue = this._motionSensitivity;
        }

        /// <summary>
        /// Reads the grid's rectangles using the same cell size as loading and overwrites the first
        /// MaxZones entries; Convert.ToInt16 throws OverflowException for values outside the short
        /// range.
        /// </summary>
        protected override void SaveData()
        {
            Rectangle[] rects = this._motionGrid.GetZones(_cellWidth, _cellHeight);
            for (int i = 0; i < this.MaxZones; i++)
            {
                this._privacyZones[i].PictureHideTopLeftX = System.Convert.ToInt16(rects[i].X);
                this._privacyZones[i].PictureHideTopLeftY = System.Convert.ToInt16(rects[i].Y);
                this._privacyZones[i].PictureHideHeight = System.Convert.ToInt16(rects[i].Height);
                this._privacyZones[i].PictureHideWidth = System.Convert.ToInt16(rects[i].Width);
            }
            if (comboBoxMotionSensitivity.Visible)
                this._motionSensitivity = (int)this.comboBoxMotionSensitivity.SelectedValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The grid's background image is released and cleared whatever the value of disposing.
            if (this._motionGrid.BackgroundImage != null)
            {
                this._motionGrid.BackgroundImage.Dispose();
                this._motionGrid.BackgroundImage = null;
            }
            base.Dispose(disposing);
        }
       
        #region Windows Form Designer generated code
       
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._motionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TargetSize)).BeginInit();
            this.SuspendLayout();
            //
            // HikvisionDeviceCamerasPrivacyZones
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 351);
            this.Name = "HikvisionDeviceCamerasPrivacyZones";
            this.Text = "Grid Setup";
            ((System.ComponentModel.ISupportInitialize)(this._motionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TargetSize)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
