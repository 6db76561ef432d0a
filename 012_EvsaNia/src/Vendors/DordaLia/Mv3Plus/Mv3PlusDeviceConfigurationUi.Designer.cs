namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
	partial class Mv3PlusDeviceConfigurationUi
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
			this.tabPageCameras = new System.Windows.Forms.TabPage();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageEvents = new System.Windows.Forms.TabPage();
			this.tabPageAlarms = new System.Windows.Forms.TabPage();
			this.tabPageNetwork = new System.Windows.Forms.TabPage();
			this.tabPageNotifications = new System.Windows.Forms.TabPage();
			this.tabPageSystem = new System.Windows.Forms.TabPage();
			this.tabControlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageCameras
			// 
			this.tabPageCameras.Location = new System.Drawing.Point(4, 22);
			this.tabPageCameras.Name = "tabPageCameras";
			this.tabPageCameras.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCameras.Size = new System.Drawing.Size(592, 574);
			this.tabPageCameras.TabIndex = 0;
			this.tabPageCameras.Text = "Cameras";
			this.tabPageCameras.UseVisualStyleBackColor = true;
			// 
			// tabControlMain
			// 
			this.tabControlMain.Controls.Add(this.tabPageCameras);
			this.tabControlMain.Controls.Add(this.tabPageEvents);
			this.tabControlMain.Controls.Add(this.tabPageAlarms);
			this.tabControlMain.Controls.Add(this.tabPageNetwork);
			this.tabControlMain.Controls.Add(this.tabPageNotifications);
			this.tabControlMain.Controls.Add(this.tabPageSystem);
			this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlMain.Location = new System.Drawing.Point(0, 0);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(600, 600);
			this.tabControlMain.TabIndex = 1;
			// 
			// tabPageEvents
			// 
			this.tabPageEvents.Location = new System.Drawing.Point(4, 22);
			this.tabPageEvents.Name = "tabPageEvents";
			this.tabPageEvents.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageEvents.Size = new System.Drawing.Size(592, 574);
			this.tabPageEvents.TabIndex = 2;
			this.tabPageEvents.Text = "Events";
			this.tabPageEvents.UseVisualStyleBackColor = true;
			// 
			// tabPageAlarms
			// 
			this.tabPageAlarms.Location = new System.Drawing.Point(4, 22);
			this.tabPageAlarms.Name = "tabPageAlarms";
			this.tabPageAlarms.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAlarms.Size = new System.Drawing.Size(592, 574);
			this.tabPageAlarms.TabIndex = 4;
			this.tabPageAlarms.Text = "Alarms";
			this.tabPageAlarms.UseVisualStyleBackColor = true;
			// 
			// tabPageNetwork
			// 
			this.tabPageNetwork.Location = new System.Drawing.Point(4, 22);
			this.tabPageNetwork.Name = "tabPageNetwork";
			this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageNetwork.Size = new System.Drawing.Size(592, 574);
			this.tabPageNetwork.TabIndex = 3;
			this.tabPageNetwork.Text = "Network";
			this.tabPageNetwork.UseVisualStyleBackColor = true;
			// 
			// tabPageNotifications
			// 
			this.tabPageNotifications.Location = new System.Drawing.Point(4, 22);
			this.tabPageNotifications.Name = "tabPageNotifications";
			this.tabPageNotifications.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageNotifications.Size = new System.Drawing.Size(592, 574);
			this.tabPageNotifications.TabIndex = 7;
			this.tabPageNotifications.Text = "Notifications";
			this.tabPageNotifications.UseVisualStyleBackColor = true;
			// 
			// tabPageSystem
			// 
			this.tabPageSystem.Location = new System.Drawing.Point(4, 22);
			this.tabPageSystem.Name = "tabPageSystem";
			this.tabPageSystem.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSystem.Size = new System.Drawing.Size(592, 574);
			this.tabPageSystem.TabIndex = 5;
			this.tabPageSystem.Text = "System";
			this.tabPageSystem.UseVisualStyleBackColor = true;
			// 
			// Mv3PlusDeviceConfigurationUi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControlMain);
			this.Name = "Mv3PlusDeviceConfigurationUi";
			this.Size = new System.Drawing.Size(600, 600);
			this.tabControlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabPage tabPageCameras;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPageEvents;
		private System.Windows.Forms.TabPage tabPageNetwork;
		private System.Windows.Forms.TabPage tabPageAlarms;
		private System.Windows.Forms.TabPage tabPageSystem;
		private System.Windows.Forms.TabPage tabPageNotifications;
	}
}
