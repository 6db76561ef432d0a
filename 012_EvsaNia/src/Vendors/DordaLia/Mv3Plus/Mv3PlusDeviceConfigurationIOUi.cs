/*
 * Provides a WinForms panel for viewing and editing the settings of twelve alarm inputs and two
 * alarm outputs held in a Mv3PlusStateDevice. The constructor builds the controls, replaces some
 * designer captions with localized text, then keeps the device state. LoadData copies that state
 * into the name boxes and N.O./N.C. radio buttons, and SaveData copies the control values back.
 * Inputs map by fixed index 0 to 11 of AlarmInputList to rows 1 to 12, and outputs map to the two
 * named ports of AlarmOutput. Nothing loads automatically, so callers must call LoadData before
 * showing the panel and SaveData to keep edits.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class Mv3PlusDeviceConfigurationIOUi : UserControl
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxAlarmInput;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelInput;
        private Label labelInputName;
        private Label labelInputType;
        private Label labelInput1;
        private Label labelInput2;
        private Label labelInput3;
        private Label labelInput4;
        private Label labelInput5;
        private Label labelInput6;
        private Label labelInput7;
        private Label labelInput8;
        private Label labelInput9;
        private Label labelInput10;
        private Label labelInput11;
        private Label labelInput12;
        private TextBox textBoxInputName1;
        private TextBox textBoxInputName2;
        private TextBox textBoxInputName3;
        private TextBox textBoxInputName4;
        private TextBox textBoxInputName5;
        private TextBox textBoxInputName6;
        private TextBox textBoxInputName7;
        private TextBox textBoxInputName8;
        private TextBox textBoxInputName9;
        private TextBox textBoxInputName10;
        private TextBox textBoxInputName11;
        private TextBox textBoxInputName12;
        /// <summary>
        /// Each panel holds one N.O. and one N.C. radio button for a single row. WinForms treats
        /// radio buttons in the same container as one exclusive group, so each row toggles
        /// independently of the others.
        /// </summary>
        private Panel panel12;
        private RadioButton radioButtonInputNC12;
        private RadioButton radioButtonInputNO12;
        private Panel panel11;
        private RadioButton radioButtonInputNC11;
        private RadioButton radioButtonInputNO11;
        private Panel panel10;
        private RadioButton radioButtonInputNC10;
        private RadioButton radioButtonInputNO10;
        private Panel panel9;
        private RadioButton radioButtonInputNC9;
        private RadioButton radioButtonInputNO9;
        private Panel panel8;
        private RadioButton radioButtonInputNC8;
        private RadioButton radioButtonInputNO8;
        private Panel panel7;
        private RadioButton radioButtonInputNC7;
        private RadioButton radioButtonInputNO7;
        private Panel panel6;
        private RadioButton radioButtonInputNC6;
        private RadioButton radioButtonInputNO6;
        private Panel panel5;
        private RadioButton radioButtonInputNC5;
        private RadioButton radioButtonInputNO5;
        private Panel panel4;
        private RadioButton radioButtonInputNC4;
        private RadioButton radioButtonInputNO4;
        private Panel panel3;
        private RadioButton radioButtonInputNC3;
        private RadioButton radioButtonInputNO3;
        private Panel panel2;
        private RadioButton radioButtonInputNC2;
        private RadioButton radioButtonInputNO2;
        private Panel panel1;
        private RadioButton radioButtonInputNC1;
        private RadioButton radioButtonInputNO1;
        private GroupBox groupBoxAlarmOutput;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Holds the radio pair for output port 2, while panel24 holds port 1; the panel numbers do
        /// not follow the port order.
        /// </summary>
        private Panel panel23;
        private RadioButton radioButtonOutputNC2;
        private RadioButton radioButtonOutputNO2;
        private Label labelOutput;
        private Label labelOutputName;
        private Label labelOutputType;
        private Label labelOutput1;
        private Label labelOutput2;
        private TextBox textBoxOutputName1;
        private TextBox textBoxOutputName2;
        private Panel panel24;
        private RadioButton radioButtonOutputNC1;
        private RadioButton radioButtonOutputNO1;

        /// <summary>
        /// Shared by every load and save method and set once in the constructor. Because LoadData
        /// and SaveData dereference it, a null argument to the constructor only fails when one of
        /// them is called.
        /// </summary>
        private Mv3PlusStateDevice DeviceState;

        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer, then lets the base control release its own resources.
        /// </summary>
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
            this.groupBoxAlarmInput = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC12 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO12 = new System.Windows.Forms.RadioButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC11 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO11 = new System.Windows.Forms.RadioButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC10 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO10 = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC9 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO9 = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC8 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO8 = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC7 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO7 = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC6 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO6 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC5 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO5 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC4 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO4 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC3 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO3 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC2 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO2 = new System.Windows.Forms.RadioButton();
            this.labelInput = new System.Windows.Forms.Label();
            this.labelInputName = new System.Windows.Forms.Label();
            this.labelInputType = new System.Windows.Forms.Label();
            this.labelInput1 = new System.Windows.Forms.Label();
            this.labelInput2 = new System.Windows.Forms.Label();
            this.labelInput3 = new System.Windows.Forms.Label();
            this.labelInput4 = new System.Windows.Forms.Label();
            this.labelInput5 = new System.Windows.Forms.Label();
            this.labelInput6 = new System.Windows.Forms.Label();
            this.labelInput7 = new System.Windows.Forms.Label();
            this.labelInput8 = new System.Windows.Forms.Label();
            this.labelInput9 = new System.Windows.Forms.Label();
            this.labelInput10 = new System.Windows.Forms.Label();
            this.labelInput11 = new System.Windows.Forms.Label();
            this.labelInput12 = new System.Windows.Forms.Label();
            this.textBoxInputName1 = new System.Windows.Forms.TextBox();
            this.textBoxInputName2 = new System.Windows.Forms.TextBox();
            this.textBoxInputName3 = new System.Windows.Forms.TextBox();
            this.textBoxInputName4 = new System.Windows.Forms.TextBox();
            this.textBoxInputName5 = new System.Windows.Forms.TextBox();
            this.textBoxInputName6 = new System.Windows.Forms.TextBox();
            this.textBoxInputName7 = new System.Windows.Forms.TextBox();
            this.textBoxInputName8 = new System.Windows.Forms.TextBox();
            this.textBoxInputName9 = new System.Windows.Forms.TextBox();
            this.textBoxInputName10 = new System.Windows.Forms.TextBox();
            this.textBoxInputName11 = new System.Windows.Forms.TextBox();
            this.textBoxInputName12 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonInputNC1 = new System.Windows.Forms.RadioButton();
            this.radioButtonInputNO1 = new System.Windows.Forms.RadioButton();
            this.groupBoxAlarmOutput = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.radioButtonOutputNC2 = new System.Windows.Forms.RadioButton();
            this.radioButtonOutputNO2 = new System.Windows.Forms.RadioButton();
            this.labelOutput = new System.Windows.Forms.Label();
            this.labelOutputName = new System.Windows.Forms.Label();
            this.labelOutputType = new System.Windows.Forms.Label();
            this.labelOutput1 = new System.Windows.Forms.Label();
            this.labelOutput2 = new System.Windows.Forms.Label();
            this.textBoxOutputName1 = new System.Windows.Forms.TextBox();
            this.textBoxOutputName2 = new System.Windows.Forms.TextBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.radioButtonOutputNC1 = new System.Windows.Forms.RadioButton();
            this.radioButtonOutputNO1 = new System.Windows.Forms.RadioButton();
            this.groupBoxAlarmInput.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxAlarmOutput.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAlarmInput
            // 
            this.groupBoxAlarmInput.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxAlarmInput.Location = new System.Drawing.Point(2, 22);
            this.groupBoxAlarmInput.Name = "groupBoxAlarmInput";
            this.groupBoxAlarmInput.Size = new System.Drawing.Size(280, 441);
            this.groupBoxAlarmInput.TabIndex = 1;
            this.groupBoxAlarmInput.TabStop = false;
            this.groupBoxAlarmInput.Text = "Alarm Input";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.Controls.Add(this.panel12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.panel11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.panel10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.panel9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelInput, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelInputName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelInputType, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelInput1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelInput2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelInput3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelInput4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelInput5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelInput6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelInput7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelInput8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelInput9, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelInput10, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelInput11, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelInput12, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.textBoxInputName12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 29);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(258, 390);
            this.tableLayoutPanel1.TabIndex = 37;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.radioButtonInputNC12);
            this.panel12.Controls.Add(this.radioButtonInputNO12);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(145, 361);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(109, 25);
            this.panel12.TabIndex = 38;
            // 
            // radioButtonInputNC12
            // 
            this.radioButtonInputNC12.AutoSize = true;
            this.radioButtonInputNC12.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC12.Name = "radioButtonInputNC12";
            this.radioButtonInputNC12.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC12.TabIndex = 1;
            this.radioButtonInputNC12.TabStop = true;
            this.radioButtonInputNC12.Text = "N.C.";
            this.radioButtonInputNC12.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO12
            // 
            this.radioButtonInputNO12.AutoSize = true;
            this.radioButtonInputNO12.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO12.Name = "radioButtonInputNO12";
            this.radioButtonInputNO12.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO12.TabIndex = 0;
            this.radioButtonInputNO12.TabStop = true;
            this.radioButtonInputNO12.Text = "N.O.";
            this.radioButtonInputNO12.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radioButtonInputNC11);
            this.panel11.Controls.Add(this.radioButtonInputNO11);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(145, 332);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(109, 22);
            this.panel11.TabIndex = 37;
            // 
            // radioButtonInputNC11
            // 
            this.radioButtonInputNC11.AutoSize = true;
            this.radioButtonInputNC11.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC11.Name = "radioButtonInputNC11";
            this.radioButtonInputNC11.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC11.TabIndex = 1;
            this.radioButtonInputNC11.TabStop = true;
            this.radioButtonInputNC11.Text = "N.C.";
            this.radioButtonInputNC11.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO11
            // 
            this.radioButtonInputNO11.AutoSize = true;
            this.radioButtonInputNO11.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO11.Name = "radioButtonInputNO11";
            this.radioButtonInputNO11.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO11.TabIndex = 0;
            this.radioButtonInputNO11.TabStop = true;
            this.radioButtonInputNO11.Text = "N.O.";
            this.radioButtonInputNO11.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.radioButtonInputNC10);
            this.panel10.Controls.Add(this.radioButtonInputNO10);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(145, 303);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(109, 22);
            this.panel10.TabIndex = 36;
            // 
            // radioButtonInputNC10
            // 
            this.radioButtonInputNC10.AutoSize = true;
            this.radioButtonInputNC10.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC10.Name = "radioButtonInputNC10";
            this.radioButtonInputNC10.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC10.TabIndex = 1;
            this.radioButtonInputNC10.TabStop = true;
            this.radioButtonInputNC10.Text = "N.C.";
            this.radioButtonInputNC10.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO10
            // 
            this.radioButtonInputNO10.AutoSize = true;
            this.radioButtonInputNO10.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO10.Name = "radioButtonInputNO10";
            this.radioButtonInputNO10.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO10.TabIndex = 0;
            this.radioButtonInputNO10.TabStop = true;
            this.radioButtonInputNO10.Text = "N.O.";
            this.radioButtonInputNO10.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radioButtonInputNC9);
            this.panel9.Controls.Add(this.radioButtonInputNO9);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(145, 274);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(109, 22);
            this.panel9.TabIndex = 35;
            // 
            // radioButtonInputNC9
            // 
            this.radioButtonInputNC9.AutoSize = true;
            this.radioButtonInputNC9.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC9.Name = "radioButtonInputNC9";
            this.radioButtonInputNC9.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC9.TabIndex = 1;
            this.radioButtonInputNC9.TabStop = true;
            this.radioButtonInputNC9.Text = "N.C.";
            this.radioButtonInputNC9.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO9
            // 
            this.radioButtonInputNO9.AutoSize = true;
            this.radioButtonInputNO9.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO9.Name = "radioButtonInputNO9";
            this.radioButtonInputNO9.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO9.TabIndex = 0;
            this.radioButtonInputNO9.TabStop = true;
            this.radioButtonInputNO9.Text = "N.O.";
            this.radioButtonInputNO9.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButtonInputNC8);
            this.panel8.Controls.Add(this.radioButtonInputNO8);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(145, 245);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(109, 22);
            this.panel8.TabIndex = 34;
            // 
            // radioButtonInputNC8
            // 
            this.radioButtonInputNC8.AutoSize = true;
            this.radioButtonInputNC8.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC8.Name = "radioButtonInputNC8";
            this.radioButtonInputNC8.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC8.TabIndex = 1;
            this.radioButtonInputNC8.TabStop = true;
            this.radioButtonInputNC8.Text = "N.C.";
            this.radioButtonInputNC8.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO8
            // 
            this.radioButtonInputNO8.AutoSize = true;
            this.radioButtonInputNO8.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO8.Name = "radioButtonInputNO8";
            this.radioButtonInputNO8.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO8.TabIndex = 0;
            this.radioButtonInputNO8.TabStop = true;
            this.radioButtonInputNO8.Text = "N.O.";
            this.radioButtonInputNO8.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButtonInputNC7);
            this.panel7.Controls.Add(this.radioButtonInputNO7);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(145, 216);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(109, 22);
            this.panel7.TabIndex = 33;
            // 
            // radioButtonInputNC7
            // 
            this.radioButtonInputNC7.AutoSize = true;
            this.radioButtonInputNC7.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC7.Name = "radioButtonInputNC7";
            this.radioButtonInputNC7.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC7.TabIndex = 1;
            this.radioButtonInputNC7.TabStop = true;
            this.radioButtonInputNC7.Text = "N.C.";
            this.radioButtonInputNC7.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO7
            // 
            this.radioButtonInputNO7.AutoSize = true;
            this.radioButtonInputNO7.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO7.Name = "radioButtonInputNO7";
            this.radioButtonInputNO7.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO7.TabIndex = 0;
            this.radioButtonInputNO7.TabStop = true;
            this.radioButtonInputNO7.Text = "N.O.";
            this.radioButtonInputNO7.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButtonInputNC6);
            this.panel6.Controls.Add(this.radioButtonInputNO6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(145, 187);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(109, 22);
            this.panel6.TabIndex = 32;
            // 
            // radioButtonInputNC6
            // 
            this.radioButtonInputNC6.AutoSize = true;
            this.radioButtonInputNC6.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC6.Name = "radioButtonInputNC6";
            this.radioButtonInputNC6.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC6.TabIndex = 1;
            this.radioButtonInputNC6.TabStop = true;
            this.radioButtonInputNC6.Text = "N.C.";
            this.radioButtonInputNC6.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO6
            // 
            this.radioButtonInputNO6.AutoSize = true;
            this.radioButtonInputNO6.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO6.Name = "radioButtonInputNO6";
            this.radioButtonInputNO6.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO6.TabIndex = 0;
            this.radioButtonInputNO6.TabStop = true;
            this.radioButtonInputNO6.Text = "N.O.";
            this.radioButtonInputNO6.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonInputNC5);
            this.panel5.Controls.Add(this.radioButtonInputNO5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(145, 158);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 22);
            this.panel5.TabIndex = 31;
            // 
            // radioButtonInputNC5
            // 
            this.radioButtonInputNC5.AutoSize = true;
            this.radioButtonInputNC5.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC5.Name = "radioButtonInputNC5";
            this.radioButtonInputNC5.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC5.TabIndex = 1;
            this.radioButtonInputNC5.TabStop = true;
            this.radioButtonInputNC5.Text = "N.C.";
            this.radioButtonInputNC5.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO5
            // 
            this.radioButtonInputNO5.AutoSize = true;
            this.radioButtonInputNO5.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO5.Name = "radioButtonInputNO5";
            this.radioButtonInputNO5.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO5.TabIndex = 0;
            this.radioButtonInputNO5.TabStop = true;
            this.radioButtonInputNO5.Text = "N.O.";
            this.radioButtonInputNO5.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonInputNC4);
            this.panel4.Controls.Add(this.radioButtonInputNO4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(145, 129);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(109, 22);
            this.panel4.TabIndex = 30;
            // 
            // radioButtonInputNC4
            // 
            this.radioButtonInputNC4.AutoSize = true;
            this.radioButtonInputNC4.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC4.Name = "radioButtonInputNC4";
            this.radioButtonInputNC4.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC4.TabIndex = 1;
            this.radioButtonInputNC4.TabStop = true;
            this.radioButtonInputNC4.Text = "N.C.";
            this.radioButtonInputNC4.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO4
            // 
            this.radioButtonInputNO4.AutoSize = true;
            this.radioButtonInputNO4.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO4.Name = "radioButtonInputNO4";
            this.radioButtonInputNO4.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO4.TabIndex = 0;
            this.radioButtonInputNO4.TabStop = true;
            this.radioButtonInputNO4.Text = "N.O.";
            this.radioButtonInputNO4.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonInputNC3);
            this.panel3.Controls.Add(this.radioButtonInputNO3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(145, 100);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 22);
            this.panel3.TabIndex = 29;
            // 
            // radioButtonInputNC3
            // 
            this.radioButtonInputNC3.AutoSize = true;
            this.radioButtonInputNC3.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC3.Name = "radioButtonInputNC3";
            this.radioButtonInputNC3.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC3.TabIndex = 1;
            this.radioButtonInputNC3.TabStop = true;
            this.radioButtonInputNC3.Text = "N.C.";
            this.radioButtonInputNC3.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO3
            // 
            this.radioButtonInputNO3.AutoSize = true;
            this.radioButtonInputNO3.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO3.Name = "radioButtonInputNO3";
            this.radioButtonInputNO3.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO3.TabIndex = 0;
            this.radioButtonInputNO3.TabStop = true;
            this.radioButtonInputNO3.Text = "N.O.";
            this.radioButtonInputNO3.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonInputNC2);
            this.panel2.Controls.Add(this.radioButtonInputNO2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(145, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(109, 22);
            this.panel2.TabIndex = 28;
            // 
            // radioButtonInputNC2
            // 
            this.radioButtonInputNC2.AutoSize = true;
            this.radioButtonInputNC2.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC2.Name = "radioButtonInputNC2";
            this.radioButtonInputNC2.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC2.TabIndex = 1;
            this.radioButtonInputNC2.TabStop = true;
            this.radioButtonInputNC2.Text = "N.C.";
            this.radioButtonInputNC2.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO2
            // 
            this.radioButtonInputNO2.AutoSize = true;
            this.radioButtonInputNO2.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO2.Name = "radioButtonInputNO2";
            this.radioButtonInputNO2.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO2.TabIndex = 0;
            this.radioButtonInputNO2.TabStop = true;
            this.radioButtonInputNO2.Text = "N.O.";
            this.radioButtonInputNO2.UseVisualStyleBackColor = true;
            // 
            // labelInput
            // 
            this.labelInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput.AutoSize = true;
            this.labelInput.Location = new System.Drawing.Point(4, 13);
            this.labelInput.Name = "labelInput";
            this.labelInput.Size = new System.Drawing.Size(31, 13);
            this.labelInput.TabIndex = 0;
            this.labelInput.Text = "Input";
            // 
            // labelInputName
            // 
            this.labelInputName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInputName.AutoSize = true;
            this.labelInputName.Location = new System.Drawing.Point(73, 13);
            this.labelInputName.Name = "labelInputName";
            this.labelInputName.Size = new System.Drawing.Size(35, 13);
            this.labelInputName.TabIndex = 1;
            this.labelInputName.Text = "Name";
            // 
            // labelInputType
            // 
            this.labelInputType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInputType.AutoSize = true;
            this.labelInputType.Location = new System.Drawing.Point(184, 13);
            this.labelInputType.Name = "labelInputType";
            this.labelInputType.Size = new System.Drawing.Size(31, 13);
            this.labelInputType.TabIndex = 2;
            this.labelInputType.Text = "Type";
            // 
            // labelInput1
            // 
            this.labelInput1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput1.AutoSize = true;
            this.labelInput1.Location = new System.Drawing.Point(13, 46);
            this.labelInput1.Name = "labelInput1";
            this.labelInput1.Size = new System.Drawing.Size(13, 13);
            this.labelInput1.TabIndex = 3;
            this.labelInput1.Text = "1";
            // 
            // labelInput2
            // 
            this.labelInput2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput2.AutoSize = true;
            this.labelInput2.Location = new System.Drawing.Point(13, 75);
            this.labelInput2.Name = "labelInput2";
            this.labelInput2.Size = new System.Drawing.Size(13, 13);
            this.labelInput2.TabIndex = 4;
            this.labelInput2.Text = "2";
            // 
            // labelInput3
            // 
            this.labelInput3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput3.AutoSize = true;
            this.labelInput3.Location = new System.Drawing.Point(13, 104);
            this.labelInput3.Name = "labelInput3";
            this.labelInput3.Size = new System.Drawing.Size(13, 13);
            this.labelInput3.TabIndex = 5;
            this.labelInput3.Text = "3";
            // 
            // labelInput4
            // 
            this.labelInput4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput4.AutoSize = true;
            this.labelInput4.Location = new System.Drawing.Point(13, 133);
            this.labelInput4.Name = "labelInput4";
            this.labelInput4.Size = new System.Drawing.Size(13, 13);
            this.labelInput4.TabIndex = 6;
            this.labelInput4.Text = "4";
            // 
            // labelInput5
            // 
            this.labelInput5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput5.AutoSize = true;
            this.labelInput5.Location = new System.Drawing.Point(13, 162);
            this.labelInput5.Name = "labelInput5";
            this.labelInput5.Size = new System.Drawing.Size(13, 13);
            this.labelInput5.TabIndex = 7;
            this.labelInput5.Text = "5";
            // 
            // labelInput6
            // 
            this.labelInput6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput6.AutoSize = true;
            this.labelInput6.Location = new System.Drawing.Point(13, 191);
            this.labelInput6.Name = "labelInput6";
            this.labelInput6.Size = new System.Drawing.Size(13, 13);
            this.labelInput6.TabIndex = 8;
            this.labelInput6.Text = "6";
            // 
            // labelInput7
            // 
            this.labelInput7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput7.AutoSize = true;
            this.labelInput7.Location = new System.Drawing.Point(13, 220);
            this.labelInput7.Name = "labelInput7";
            this.labelInput7.Size = new System.Drawing.Size(13, 13);
            this.labelInput7.TabIndex = 9;
            this.labelInput7.Text = "7";
            // 
            // labelInput8
            // 
            this.labelInput8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput8.AutoSize = true;
            this.labelInput8.Location = new System.Drawing.Point(13, 249);
            this.labelInput8.Name = "labelInput8";
            this.labelInput8.Size = new System.Drawing.Size(13, 13);
            this.labelInput8.TabIndex = 10;
            this.labelInput8.Text = "8";
            // 
            // labelInput9
            // 
            this.labelInput9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput9.AutoSize = true;
            this.labelInput9.Location = new System.Drawing.Point(13, 278);
            this.labelInput9.Name = "labelInput9";
            this.labelInput9.Size = new System.Drawing.Size(13, 13);
            this.labelInput9.TabIndex = 11;
            this.labelInput9.Text = "9";
            // 
            // labelInput10
            // 
            this.labelInput10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput10.AutoSize = true;
            this.labelInput10.Location = new System.Drawing.Point(10, 307);
            this.labelInput10.Name = "labelInput10";
            this.labelInput10.Size = new System.Drawing.Size(19, 13);
            this.labelInput10.TabIndex = 12;
            this.labelInput10.Text = "10";
            // 
            // labelInput11
            // 
            this.labelInput11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput11.AutoSize = true;
            this.labelInput11.Location = new System.Drawing.Point(10, 336);
            this.labelInput11.Name = "labelInput11";
            this.labelInput11.Size = new System.Drawing.Size(19, 13);
            this.labelInput11.TabIndex = 13;
            this.labelInput11.Text = "11";
            // 
            // labelInput12
            // 
            this.labelInput12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInput12.AutoSize = true;
            this.labelInput12.Location = new System.Drawing.Point(10, 367);
            this.labelInput12.Name = "labelInput12";
            this.labelInput12.Size = new System.Drawing.Size(19, 13);
            this.labelInput12.TabIndex = 14;
            this.labelInput12.Text = "12";
            // 
            // textBoxInputName1
            // 
            this.textBoxInputName1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName1.Location = new System.Drawing.Point(44, 43);
            this.textBoxInputName1.MaxLength = 16;
            this.textBoxInputName1.Name = "textBoxInputName1";
            this.textBoxInputName1.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName1.TabIndex = 15;
            // 
            // textBoxInputName2
            // 
            this.textBoxInputName2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName2.Location = new System.Drawing.Point(44, 72);
            this.textBoxInputName2.MaxLength = 16;
            this.textBoxInputName2.Name = "textBoxInputName2";
            this.textBoxInputName2.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName2.TabIndex = 16;
            // 
            // textBoxInputName3
            // 
            this.textBoxInputName3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName3.Location = new System.Drawing.Point(44, 101);
            this.textBoxInputName3.MaxLength = 16;
            this.textBoxInputName3.Name = "textBoxInputName3";
            this.textBoxInputName3.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName3.TabIndex = 17;
            // 
            // textBoxInputName4
            // 
            this.textBoxInputName4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName4.Location = new System.Drawing.Point(44, 130);
            this.textBoxInputName4.MaxLength = 16;
            this.textBoxInputName4.Name = "textBoxInputName4";
            this.textBoxInputName4.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName4.TabIndex = 18;
            // 
            // textBoxInputName5
            // 
            this.textBoxInputName5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName5.Location = new System.Drawing.Point(44, 159);
            this.textBoxInputName5.MaxLength = 16;
            this.textBoxInputName5.Name = "textBoxInputName5";
            this.textBoxInputName5.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName5.TabIndex = 19;
            // 
            // textBoxInputName6
            // 
            this.textBoxInputName6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName6.Location = new System.Drawing.Point(44, 188);
            this.textBoxInputName6.MaxLength = 16;
            this.textBoxInputName6.Name = "textBoxInputName6";
            this.textBoxInputName6.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName6.TabIndex = 20;
            // 
            // textBoxInputName7
            // 
            this.textBoxInputName7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName7.Location = new System.Drawing.Point(44, 217);
            this.textBoxInputName7.MaxLength = 16;
            this.textBoxInputName7.Name = "textBoxInputName7";
            this.textBoxInputName7.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName7.TabIndex = 21;
            // 
            // textBoxInputName8
            // 
            this.textBoxInputName8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName8.Location = new System.Drawing.Point(44, 246);
            this.textBoxInputName8.MaxLength = 16;
            this.textBoxInputName8.Name = "textBoxInputName8";
            this.textBoxInputName8.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName8.TabIndex = 22;
            // 
            // textBoxInputName9
            // 
            this.textBoxInputName9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName9.Location = new System.Drawing.Point(44, 275);
            this.textBoxInputName9.MaxLength = 16;
            this.textBoxInputName9.Name = "textBoxInputName9";
            this.textBoxInputName9.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName9.TabIndex = 23;
            // 
            // textBoxInputName10
            // 
            this.textBoxInputName10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName10.Location = new System.Drawing.Point(44, 304);
            this.textBoxInputName10.MaxLength = 16;
            this.textBoxInputName10.Name = "textBoxInputName10";
            this.textBoxInputName10.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName10.TabIndex = 24;
            // 
            // textBoxInputName11
            // 
            this.textBoxInputName11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName11.Location = new System.Drawing.Point(44, 333);
            this.textBoxInputName11.MaxLength = 16;
            this.textBoxInputName11.Name = "textBoxInputName11";
            this.textBoxInputName11.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName11.TabIndex = 25;
            // 
            // textBoxInputName12
            // 
            this.textBoxInputName12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInputName12.Location = new System.Drawing.Point(44, 363);
            this.textBoxInputName12.MaxLength = 16;
            this.textBoxInputName12.Name = "textBoxInputName12";
            this.textBoxInputName12.Size = new System.Drawing.Size(93, 20);
            this.textBoxInputName12.TabIndex = 26;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonInputNC1);
            this.panel1.Controls.Add(this.radioButtonInputNO1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(145, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(109, 22);
            this.panel1.TabIndex = 27;
            // 
            // radioButtonInputNC1
            // 
            this.radioButtonInputNC1.AutoSize = true;
            this.radioButtonInputNC1.Location = new System.Drawing.Point(61, 2);
            this.radioButtonInputNC1.Name = "radioButtonInputNC1";
            this.radioButtonInputNC1.Size = new System.Drawing.Size(46, 17);
            this.radioButtonInputNC1.TabIndex = 1;
            this.radioButtonInputNC1.TabStop = true;
            this.radioButtonInputNC1.Text = "N.C.";
            this.radioButtonInputNC1.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputNO1
            // 
            this.radioButtonInputNO1.AutoSize = true;
            this.radioButtonInputNO1.Location = new System.Drawing.Point(6, 2);
            this.radioButtonInputNO1.Name = "radioButtonInputNO1";
            this.radioButtonInputNO1.Size = new System.Drawing.Size(47, 17);
            this.radioButtonInputNO1.TabIndex = 0;
            this.radioButtonInputNO1.TabStop = true;
            this.radioButtonInputNO1.Text = "N.O.";
            this.radioButtonInputNO1.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlarmOutput
            // 
            this.groupBoxAlarmOutput.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxAlarmOutput.Location = new System.Drawing.Point(296, 25);
            this.groupBoxAlarmOutput.Name = "groupBoxAlarmOutput";
            this.groupBoxAlarmOutput.Size = new System.Drawing.Size(288, 148);
            this.groupBoxAlarmOutput.TabIndex = 2;
            this.groupBoxAlarmOutput.TabStop = false;
            this.groupBoxAlarmOutput.Text = "Alarm Output";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.Controls.Add(this.panel23, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelOutputName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelOutputType, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBoxOutputName1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxOutputName2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel24, 2, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 26);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(269, 104);
            this.tableLayoutPanel2.TabIndex = 37;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.radioButtonOutputNC2);
            this.panel23.Controls.Add(this.radioButtonOutputNO2);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(151, 76);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(114, 24);
            this.panel23.TabIndex = 28;
            // 
            // radioButtonOutputNC2
            // 
            this.radioButtonOutputNC2.AutoSize = true;
            this.radioButtonOutputNC2.Location = new System.Drawing.Point(65, 2);
            this.radioButtonOutputNC2.Name = "radioButtonOutputNC2";
            this.radioButtonOutputNC2.Size = new System.Drawing.Size(46, 17);
            this.radioButtonOutputNC2.TabIndex = 1;
            this.radioButtonOutputNC2.TabStop = true;
            this.radioButtonOutputNC2.Text = "N.C.";
            this.radioButtonOutputNC2.UseVisualStyleBackColor = true;
            // 
            // radioButtonOutputNO2
            // 
            this.radioButtonOutputNO2.AutoSize = true;
            this.radioButtonOutputNO2.Location = new System.Drawing.Point(10, 2);
            this.radioButtonOutputNO2.Name = "radioButtonOutputNO2";
            this.radioButtonOutputNO2.Size = new System.Drawing.Size(47, 17);
            this.radioButtonOutputNO2.TabIndex = 0;
            this.radioButtonOutputNO2.TabStop = true;
            this.radioButtonOutputNO2.Text = "N.O.";
            this.radioButtonOutputNO2.UseVisualStyleBackColor = true;
            // 
            // labelOutput
            // 
            this.labelOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelOutput.AutoSize = true;
            this.labelOutput.Location = new System.Drawing.Point(8, 14);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.Size = new System.Drawing.Size(39, 13);
            this.labelOutput.TabIndex = 0;
            this.labelOutput.Text = "Output";
            // 
            // labelOutputName
            // 
            this.labelOutputName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelOutputName.AutoSize = true;
            this.labelOutputName.Location = new System.Drawing.Point(83, 14);
            this.labelOutputName.Name = "labelOutputName";
            this.labelOutputName.Size = new System.Drawing.Size(35, 13);
            this.labelOutputName.TabIndex = 1;
            this.labelOutputName.Text = "Name";
            // 
            // labelOutputType
            // 
            this.labelOutputType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelOutputType.AutoSize = true;
            this.labelOutputType.Location = new System.Drawing.Point(192, 14);
            this.labelOutputType.Name = "labelOutputType";
            this.labelOutputType.Size = new System.Drawing.Size(31, 13);
            this.labelOutputType.TabIndex = 2;
            this.labelOutputType.Text = "Type";
            // 
            // labelOutput1
            // 
            this.labelOutput1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelOutput1.AutoSize = true;
            this.labelOutput1.Location = new System.Drawing.Point(21, 50);
            this.labelOutput1.Name = "labelOutput1";
            this.labelOutput1.Size = new System.Drawing.Size(13, 13);
            this.labelOutput1.TabIndex = 3;
            this.labelOutput1.Text = "1";
            // 
            // labelOutput2
            // 
            this.labelOutput2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelOutput2.AutoSize = true;
            this.labelOutput2.Location = new System.Drawing.Point(21, 81);
            this.labelOutput2.Name = "labelOutput2";
            this.labelOutput2.Size = new System.Drawing.Size(13, 13);
            this.labelOutput2.TabIndex = 4;
            this.labelOutput2.Text = "2";
            // 
            // textBoxOutputName1
            // 
            this.textBoxOutputName1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxOutputName1.Location = new System.Drawing.Point(58, 47);
            this.textBoxOutputName1.MaxLength = 16;
            this.textBoxOutputName1.Name = "textBoxOutputName1";
            this.textBoxOutputName1.Size = new System.Drawing.Size(86, 20);
            this.textBoxOutputName1.TabIndex = 15;
            // 
            // textBoxOutputName2
            // 
            this.textBoxOutputName2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxOutputName2.Location = new System.Drawing.Point(58, 78);
            this.textBoxOutputName2.MaxLength = 16;
            this.textBoxOutputName2.Name = "textBoxOutputName2";
            this.textBoxOutputName2.Size = new System.Drawing.Size(86, 20);
            this.textBoxOutputName2.TabIndex = 16;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.radioButtonOutputNC1);
            this.panel24.Controls.Add(this.radioButtonOutputNO1);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(151, 45);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(114, 24);
            this.panel24.TabIndex = 27;
            // 
            // radioButtonOutputNC1
            // 
            this.radioButtonOutputNC1.AutoSize = true;
            this.radioButtonOutputNC1.Location = new System.Drawing.Point(65, 2);
            this.radioButtonOutputNC1.Name = "radioButtonOutputNC1";
            this.radioButtonOutputNC1.Size = new System.Drawing.Size(46, 17);
            this.radioButtonOutputNC1.TabIndex = 1;
            this.radioButtonOutputNC1.TabStop = true;
            this.radioButtonOutputNC1.Text = "N.C.";
            this.radioButtonOutputNC1.UseVisualStyleBackColor = true;
            // 
            // radioButtonOutputNO1
            // 
            this.radioButtonOutputNO1.AutoSize = true;
            this.radioButtonOutputNO1.Location = new System.Drawing.Point(10, 2);
            this.radioButtonOutputNO1.Name = "radioButtonOutputNO1";
            this.radioButtonOutputNO1.Size = new System.Drawing.Size(47, 17);
            this.radioButtonOutputNO1.TabIndex = 0;
            this.radioButtonOutputNO1.TabStop = true;
            this.radioButtonOutputNO1.Text = "N.O.";
            this.radioButtonOutputNO1.UseVisualStyleBackColor = true;
            // 
            // Mv3PlusDeviceConfigurationIOUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxAlarmOutput);
            this.Controls.Add(this.groupBoxAlarmInput);
            this.Name = "Mv3PlusDeviceConfigurationIOUi";
            this.Size = new System.Drawing.Size(612, 608);
            this.groupBoxAlarmInput.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxAlarmOutput.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Mv3PlusDeviceConfigurationIOUi(Mv3PlusStateDevice deviceState)
        {
            // Must run first: LocalizeControls assigns Text on controls that only exist after this
            // call, and would throw a NullReferenceException if the order were swapped.
            InitializeComponent();
            LocalizeControls();
            DeviceState = deviceState;

        }

        /// <summary>
        /// Only the group box titles and column headers are localized. The row numbers and the
        /// N.O./N.C. captions keep their designer text.
        /// </summary>
        private void LocalizeControls()
        {
            this.groupBoxAlarmInput.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxAlarmInput);
            this.groupBoxAlarmOutput.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxAlarmOutput);
            this.labelInput.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationAlarmsInput);
            this.labelOutput.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationAlarmsLabelOutput);
            this.labelInputName.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationAlarmsLabelInputName);
            this.labelInputType.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationAlarmsLabelInputType);
            // The output table's Name and Type headers reuse the input header text ids, so both
            // tables show the same header wording.
            this.labelOutputName.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationAlarmsLabelInputName);
            this.labelOutputType.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationAlarmsLabelInputType);

        }

        /// <summary>
        /// Input and output loading touch disjoint controls, so their order does not affect the
        /// result.
        /// </summary>
        public void LoadData()
        {
            LoadAlarmInput();
            LoadAlarmOutput();
        }

        public void SaveData()
        {
            SaveAlarmInput();
            SaveAlarmOutput();
        }

        /// <summary>
        /// Requires AlarmInputList to hold at least 12 entries, otherwise indexing throws. Each
        /// index i fills row i+1.
        /// </summary>
        private void LoadAlarmInput()
        {
            this.textBoxInputName1.Text = DeviceState.AlarmInputList[0].InputName;
            this.textBoxInputName2.Text = DeviceState.AlarmInputList[1].InputName;
            this.textBoxInputName3.Text = DeviceState.AlarmInputList[2].InputName;
            this.textBoxInputName4.Text = DeviceState.AlarmInputList[3].InputName;
            this.textBoxInputName5.Text = DeviceState.AlarmInputList[4].InputName;
            this.textBoxInputName6.Text = DeviceState.AlarmInputList[5].InputName;
            this.textBoxInputName7.Text = DeviceState.AlarmInputList[6].InputName;
            this.textBoxInputName8.Text = DeviceState.AlarmInputList[7].InputName;
            this.textBoxInputName9.Text = DeviceState.AlarmInputList[8].InputName;
            this.textBoxInputName10.Text = DeviceState.AlarmInputList[9].InputName;
            this.textBoxInputName11.Text = DeviceState.AlarmInputList[10].InputName;
            this.textBoxInputName12.Text = DeviceState.AlarmInputList[11].InputName;

            // NO is set before NC in every pair. Setting a radio button to checked clears its
            // sibling, so if both flags are true, N.C. ends up checked. If both flags are false,
            // neither button is checked. For example, NormalOpen=true and NormalClose=false leaves
            // N.O. checked, because setting N.C. to false does not touch N.O.
            this.radioButtonInputNO1.Checked = DeviceState.AlarmInputList[0].NormalOpen.Value;
            this.radioButtonInputNC1.Checked = DeviceState.AlarmInputList[0].NormalClose.Value;
            this.radioButtonInputNO2.Checked = DeviceState.AlarmInputList[1].NormalOpen.Value;
            this.radioButtonInputNC2.Checked = DeviceState.AlarmInputList[1].NormalClose.Value;
            this.radioButtonInputNO3.Checked = DeviceState.AlarmInputList[2].NormalOpen.Value;
            this.radioButtonInputNC3.Checked = DeviceState.AlarmInputList[2].NormalClose.Value;
            this.radioButtonInputNO4.Checked = DeviceState.AlarmInputList[3].NormalOpen.Value;
            this.radioButtonInputNC4.Checked = DeviceState.AlarmInputList[3].NormalClose.Value;
            this.radioButtonInputNO5.Checked = DeviceState.AlarmInputList[4].NormalOpen.Value;
            this.radioButtonInputNC5.Checked = DeviceState.AlarmInputList[4].NormalClose.Value;
            this.radioButtonInputNO6.Checked = DeviceState.AlarmInputList[5].NormalOpen.Value;
            this.radioButtonInputNC6.Checked = DeviceState.AlarmInputList[5].NormalClose.Value;
            this.radioButtonInputNO7.Checked = DeviceState.AlarmInputList[6].NormalOpen.Value;
            this.radioButtonInputNC7.Checked = DeviceState.AlarmInputList[6].NormalClose.Value;
            this.radioButtonInputNO8.Checked = DeviceState.AlarmInputList[7].NormalOpen.Value;
            this.radioButtonInputNC8.Checked = DeviceState.AlarmInputList[7].NormalClose.Value;
            this.radioButtonInputNO9.Checked = DeviceState.AlarmInputList[8].NormalOpen.Value;
            this.radioButtonInputNC9.Checked = DeviceState.AlarmInputList[8].NormalClose.Value;
            this.radioButtonInputNO10.Checked = DeviceState.AlarmInputList[9].NormalOpen.Value;
            this.radioButtonInputNC10.Checked = DeviceState.AlarmInputList[9].NormalClose.Value;
            this.radioButtonInputNO11.Checked = DeviceState.AlarmInputList[10].NormalOpen.Value;
            this.radioButtonInputNC11.Checked = DeviceState.AlarmInputList[10].NormalClose.Value;
            this.radioButtonInputNO12.Checked = DeviceState.AlarmInputList[11].NormalOpen.Value;
            this.radioButtonInputNC12.Checked = DeviceState.AlarmInputList[11].NormalClose.Value;
        }

        /// <summary>
        /// Only Port1StateOn and Port2StateOn are read here; the StateOff values written by
        /// SaveAlarmOutput are not consulted.
        /// </summary>
        private void LoadAlarmOutput()
        {
            ConfigUtilities.SetValue(this.textBoxOutputName1, DeviceState.AlarmOutput.NameOfPort1);
            ConfigUtilities.SetValue(this.textBoxOutputName2, DeviceState.AlarmOutput.NameOfPort2);

            // An "on" port state is shown as N.C., and N.O. gets its negation. For example,
            // Port1StateOn=false passes false to NC1 and true to NO1.
            ConfigUtilities.SetValue(this.radioButtonOutputNC1, DeviceState.AlarmOutput.Port1StateOn);
            ConfigUtilities.SetValue(this.radioButtonOutputNO1, !DeviceState.AlarmOutput.Port1StateOn);

            ConfigUtilities.SetValue(this.radioButtonOutputNC2, DeviceState.AlarmOutput.Port2StateOn);
            ConfigUtilities.SetValue(this.radioButtonOutputNO2, !DeviceState.AlarmOutput.Port2StateOn);
        }

        /// <summary>
        /// Both flags of each input are written straight from the radio pair. A row where neither
        /// button was ever checked therefore saves NormalOpen=false and NormalClose=false.
        /// </summary>
        private void SaveAlarmInput()
        {
            // Name text is saved as typed. The designer's MaxLength of 16 limits what the user can
            // type, but text assigned in code is not checked against it.
            DeviceState.AlarmInputList[0].InputName = textBoxInputName1.Text;
            DeviceState.AlarmInputList[0].NormalOpen = radioButtonInputNO1.Checked;
            DeviceState.AlarmInputList[0].NormalClose = radioButtonInputNC1.Checked;

            DeviceState.AlarmInputList[1].InputName = textBoxInputName2.Text;
            DeviceState.AlarmInputList[1].NormalOpen = radioButtonInputNO2.Checked;
            DeviceState.AlarmInputList[1].NormalClose = radioButtonInputNC2.Checked;

            DeviceState.AlarmInputList[2].InputName = textBoxInputName3.Text;
            DeviceState.AlarmInputList[2].NormalOpen = radioButtonInputNO3.Checked;
            DeviceState.AlarmInputList[2].NormalClose = radioButtonInputNC3.Checked;

            DeviceState.AlarmInputList[3].InputName = textBoxInputName4.Text;
            DeviceState.AlarmInputList[3].NormalOpen = radioButtonInputNO4.Checked;
            DeviceState.AlarmInputList[3].NormalClose = radioButtonInputNC4.Checked;

            DeviceState.AlarmInputList[4].InputName = textBoxInputName5.Text;
            DeviceState.AlarmInputList[4].NormalOpen = radioButtonInputNO5.Checked;
            DeviceState.AlarmInputList[4].NormalClose = radioButtonInputNC5.Checked;

            DeviceState.AlarmInputList[5].InputName = textBoxInputName6.Text;
            DeviceState.AlarmInputList[5].NormalOpen = radioButtonInputNO6.Checked;
            DeviceState.AlarmInputList[5].NormalClose = radioButtonInputNC6.Checked;

            DeviceState.AlarmInputList[6].InputName = textBoxInputName7.Text;
            DeviceState.AlarmInputList[6].NormalOpen = radioButtonInputNO7.Checked;
            DeviceState.AlarmInputList[6].NormalClose = radioButtonInputNC7.Checked;

            DeviceState.AlarmInputList[7].InputName = textBoxInputName8.Text;
            DeviceState.AlarmInputList[7].NormalOpen = radioButtonInputNO8.Checked;
            DeviceState.AlarmInputList[7].NormalClose = radioButtonInputNC8.Checked;

            DeviceState.AlarmInputList[8].InputName = textBoxInputName9.Text;
            DeviceState.AlarmInputList[8].NormalOpen = radioButtonInputNO9.Checked;
            DeviceState.AlarmInputList[8].NormalClose = radioButtonInputNC9.Checked;

            DeviceState.AlarmInputList[9].InputName = textBoxInputName10.Text;
            DeviceState.AlarmInputList[9].NormalOpen = radioButtonInputNO10.Checked;
            DeviceState.AlarmInputList[9].NormalClose = radioButtonInputNC10.Checked;

            DeviceState.AlarmInputList[10].InputName = textBoxInputName11.Text;
            DeviceState.AlarmInputList[10].NormalOpen = radioButtonInputNO11.Checked;
            DeviceState.AlarmInputList[10].NormalClose = radioButtonInputNC11.Checked;

            DeviceState.AlarmInputList[11].InputName = textBoxInputName12.Text;
            DeviceState.AlarmInputList[11].NormalOpen = radioButtonInputNO12.Checked;
            DeviceState.AlarmInputList[11].NormalClose = radioButtonInputNC12.Checked;

        }

        /// <summary>
        /// Mirrors LoadAlarmOutput: StateOn comes from the N.C. button and StateOff from the N.O.
        /// button. For example, NC1 checked gives Port1StateOn=true and Port1StateOff=false.
        /// </summary>
        private void SaveAlarmOutput()
        {
            DeviceState.AlarmOutput.NameOfPort1 = ConfigUtilities.GetValue(textBoxOutputName1);
            DeviceState.AlarmOutput.Port1StateOn = ConfigUtilities.GetValue(radioButtonOutputNC1);
            DeviceState.AlarmOutput.Port1StateOff = ConfigUtilities.GetValue(radioButtonOutputNO1);

            DeviceState.AlarmOutput.NameOfPort2 = ConfigUtilities.GetValue(textBoxOutputName2);
            DeviceState.AlarmOutput.Port2StateOn = ConfigUtilities.GetValue(radioButtonOutputNC2);
            DeviceState.AlarmOutput.Port2StateOff = ConfigUtilities.GetValue(radioButtonOutputNO2);
        }
    }
}
