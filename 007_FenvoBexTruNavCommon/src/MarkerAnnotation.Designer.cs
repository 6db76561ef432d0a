#pragma warning disable IDE1006 // Okay to name components using lowerCamelCase

namespace FenvoBex.TruNav.Common
{
    public partial class MarkerAnnotation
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
            this.components = new System.ComponentModel.Container();
            this.label = new System.Windows.Forms.Label();
            this.contextMenuStrip = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
            this.toolStripMenuItemEditText = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemEditText");
            this.toolStripMenuItemSeparator1 = new FenvoBex.TruNav.CommonUi.CustomToolStripSeparator();
            this.toolStripMenuItemBorder = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemBorder");
            this.toolStripMenuItemBorderNone = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemBorderNone");
            this.toolStripMenuItemBorderSolidLine = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemBorderSolidLine");
            this.toolStripMenuItemBorderEmbossed = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemBorderEmbossed");
            this.toolStripMenuItemFont = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemFont");
            this.toolStripMenuItemBackgroundColor = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemBackgroundColor");
            this.toolStripMenuItemBackgroundColorTransparent = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemBackgroundColorTransparent");
            this.toolStripMenuItemBackgroundColorChooseColor = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemBackgroundColorChooseColor");
            this.toolStripMenuItemTextAlignment = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemTextAlignment");
            this.toolStripComboBoxTextAlignment = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItemDelete = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemDelete");
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialogBackground = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.Size = new System.Drawing.Size(121, 27);
            // 
            // label
            // 
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.ContextMenuStrip = this.contextMenuStrip;
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(121, 27);
            this.label.TabIndex = 0;
            this.label.Text = "label";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label.MouseDown += label_MouseDown;
            this.label.MouseMove += label_MouseMove;
            this.label.MouseUp += label_MouseUp;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemEditText,
                this.toolStripMenuItemSeparator1,
                this.toolStripMenuItemBorder,
                this.toolStripMenuItemFont,
                this.toolStripMenuItemBackgroundColor,
                this.toolStripMenuItemTextAlignment,
                this.toolStripMenuItemDelete});
            this.contextMenuStrip.Name = "contextMenuStripLabel";
            this.contextMenuStrip.Size = new System.Drawing.Size(180, 164);
            this.contextMenuStrip.Opening += contextMenuStripLabel_Opening;
            // 
            // toolStripMenuItemEditText
            // 
            this.toolStripMenuItemEditText.Name = "toolStripMenuItemEditText";
            this.toolStripMenuItemEditText.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemEditText.Text = "&Edit Text...";
            this.toolStripMenuItemEditText.Click += editTextToolStripMenuItem_Click;
            // 
            // toolStripMenuItemSeparator1
            // 
            this.toolStripMenuItemSeparator1.Name = "toolStripMenuItemSeparator1";
            this.toolStripMenuItemSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // toolStripMenuItemBorder
            // 
            this.toolStripMenuItemBorder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemBorderNone,
                this.toolStripMenuItemBorderSolidLine,
                this.toolStripMenuItemBorderEmbossed});
            this.toolStripMenuItemBorder.Name = "toolStripMenuItemBorder";
            this.toolStripMenuItemBorder.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemBorder.Text = "Bo&rder";
            // 
            // toolStripMenuItemBorderNone
            // 
            this.toolStripMenuItemBorderNone.Name = "toolStripMenuItemBorderNone";
            this.toolStripMenuItemBorderNone.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemBorderNone.Text = "&None";
            this.toolStripMenuItemBorderNone.Click += noneToolStripMenuItem_Click;
            // 
            // toolStripMenuItemBorderSolidLine
            // 
            this.toolStripMenuItemBorderSolidLine.Name = "toolStripMenuItemBorderSolidLine";
            this.toolStripMenuItemBorderSolidLine.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemBorderSolidLine.Text = "&Solid Line";
            this.toolStripMenuItemBorderSolidLine.Click += solidLineToolStripMenuItem_Click;
            // 
            // toolStripMenuItemBorderEmbossed
            // 
            this.toolStripMenuItemBorderEmbossed.Name = "toolStripMenuItemBorderEmbossed";
            this.toolStripMenuItemBorderEmbossed.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemBorderEmbossed.Text = "E&mbossed";
            this.toolStripMenuItemBorderEmbossed.Click += embossedToolStripMenuItem_Click;
            // 
            // toolStripMenuItemFont
            // 
            this.toolStripMenuItemFont.Name = "toolStripMenuItemFont";
            this.toolStripMenuItemFont.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemFont.Text = "&Font...";
            this.toolStripMenuItemFont.Click += fontToolStripMenuItem_Click;
            // 
            // toolStripMenuItemBackgroundColor
            // 
            this.toolStripMenuItemBackgroundColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemBackgroundColorTransparent,
                this.toolStripMenuItemBackgroundColorChooseColor});
            this.toolStripMenuItemBackgroundColor.Name = "toolStripMenuItemBackgroundColor";
            this.toolStripMenuItemBackgroundColor.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemBackgroundColor.Text = "&Background Color";
            // 
            // toolStripMenuItemBackgroundColorTransparent
            // 
            this.toolStripMenuItemBackgroundColorTransparent.Name = "toolStripMenuItemBackgroundColorTransparent";
            this.toolStripMenuItemBackgroundColorTransparent.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemBackgroundColorTransparent.Text = "&Transparent";
            this.toolStripMenuItemBackgroundColorTransparent.Click += transparentToolStripMenuItem_Click;
            // 
            // toolStripMenuItemBackgroundColorChooseColor
            // 
            this.toolStripMenuItemBackgroundColorChooseColor.Name = "toolStripMenuItemBackgroundColorChooseColor";
            this.toolStripMenuItemBackgroundColorChooseColor.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItemBackgroundColorChooseColor.Text = "&Choose Color...";
            this.toolStripMenuItemBackgroundColorChooseColor.Click += chooseColorToolStripMenuItem_Click;
            // 
            // toolStripMenuItemTextAlignment
            // 
            this.toolStripMenuItemTextAlignment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripComboBoxTextAlignment});
            this.toolStripMenuItemTextAlignment.Name = "toolStripMenuItemTextAlignment";
            this.toolStripMenuItemTextAlignment.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemTextAlignment.Text = "&Text Alignment";
            // 
            // toolStripComboBoxTextAlignment
            // 
            this.toolStripComboBoxTextAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxTextAlignment.Name = "toolStripComboBoxTextAlignment";
            this.toolStripComboBoxTextAlignment.Size = new System.Drawing.Size(121, 23);
            this.toolStripComboBoxTextAlignment.SelectedIndexChanged += toolStripComboBoxTextAlignment_SelectedIndexChanged_1;
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemDelete.Text = "Delete";
            // 
            // fontDialog
            // 
            this.fontDialog.AllowVectorFonts = false;
            this.fontDialog.FontMustExist = true;
            this.fontDialog.ShowColor = true;
            // 
            // colorDialogBackground
            // 
            this.colorDialogBackground.AnyColor = true;
            this.colorDialogBackground.FullOpen = true;
            // 
            // MarkerLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label);
            this.Name = "MarkerLabel";
            this.Size = new System.Drawing.Size(121, 27);
            this.Load += MarkerLabel_Load;
            this.BackColorChanged += MarkerLabel_BackColorChanged;
            this.ForeColorChanged += MarkerLabel_ForeColorChanged;
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label;

        private FenvoBex.TruNav.CommonUi.CustomToolStripSeparator toolStripMenuItemSeparator1;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemBorderNone;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemBorderSolidLine;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemBorderEmbossed;

        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialogBackground;


        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemBackgroundColorTransparent;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemBackgroundColorChooseColor;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxTextAlignment;

        public FenvoBex.TruNav.CommonUi.CustomContextMenuStrip contextMenuStrip;
        public FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemEditText;
        public FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemDelete;
        public FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemFont;
        public FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemBorder;
        public FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemBackgroundColor;

        public FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemTextAlignment;
        #endregion
    }
}

#pragma warning restore IDE1006 // Okay to name components using lowerCamelCase
