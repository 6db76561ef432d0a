namespace TestFixture
{
    partial class Other
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.buttonGetDiagnostics = new System.Windows.Forms.Button();
            this.buttonFirmwareUpload = new System.Windows.Forms.Button();
            this.buttonGetDeviceConfiguration = new System.Windows.Forms.Button();
            this.buttonRebootDevice = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonGetCameraConfiguration = new System.Windows.Forms.Button();
            this.buttonGetDeviceCapabilities = new System.Windows.Forms.Button();
            this.buttonGetCameraCapabilities = new System.Windows.Forms.Button();
            this.buttonSetBulkConfiguration = new System.Windows.Forms.Button();
            this.buttonSetBulkConfigurationBlank = new System.Windows.Forms.Button();
            this.buttonDiskAnalysis = new System.Windows.Forms.Button();
            this.button_DeleteIP = new System.Windows.Forms.Button();
            this.buttonGetCameraProperties = new System.Windows.Forms.Button();
            this.buttonUploadConfigurationFile = new System.Windows.Forms.Button();
            this.buttonDeleteAllIpCameras = new System.Windows.Forms.Button();
            this.buttonSchedulerUI = new System.Windows.Forms.Button();
            this.buttonDownloadConfigurationFile = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonGetDeviceConfigurationHtml = new System.Windows.Forms.Button();
            this.buttonAddIpCamera = new System.Windows.Forms.Button();
            this.buttonAddEncoder = new System.Windows.Forms.Button();
            this.buttonDeleteEncoder = new System.Windows.Forms.Button();
            this.buttonGetEncoderConfiguration = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonTranslateMinorTypesForGalteBex = new System.Windows.Forms.Button();
            this.buttonNetworkStatistic = new System.Windows.Forms.Button();
            this.buttonResetCounting = new System.Windows.Forms.Button();
            this.buttonObjCountingStatistic = new System.Windows.Forms.Button();
            this.buttonHeatMap = new System.Windows.Forms.Button();
            this.buttonThumbnail = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonGetDiagnostics
            // 
            this.buttonGetDiagnostics.Location = new System.Drawing.Point(24, 24);
            this.buttonGetDiagnostics.Name = "buttonGetDiagnostics";
            this.buttonGetDiagnostics.Size = new System.Drawing.Size(120, 23);
            this.buttonGetDiagnostics.TabIndex = 0;
            this.buttonGetDiagnostics.Text = "Get Diagnostics...";
            this.buttonGetDiagnostics.UseVisualStyleBackColor = true;
            this.buttonGetDiagnostics.Click += new System.EventHandler(this.buttonGetDiagnostics_Click);
            // 
            // buttonFirmwareUpload
            // 
            this.buttonFirmwareUpload.Location = new System.Drawing.Point(24, 56);
            this.buttonFirmwareUpload.Name = "buttonFirmwareUpload";
            this.buttonFirmwareUpload.Size = new System.Drawing.Size(120, 24);
            this.buttonFirmwareUpload.TabIndex = 1;
            this.buttonFirmwareUpload.Text = "Firmware Upload...";
            this.buttonFirmwareUpload.UseVisualStyleBackColor = true;
            this.buttonFirmwareUpload.Click += new System.EventHandler(this.buttonFirmwareUpload_Click);
            // 
            // buttonGetDeviceConfiguration
            // 
            this.buttonGetDeviceConfiguration.Location = new System.Drawing.Point(152, 24);
            this.buttonGetDeviceConfiguration.Name = "buttonGetDeviceConfiguration";
            this.buttonGetDeviceConfiguration.Size = new System.Drawing.Size(152, 23);
            this.buttonGetDeviceConfiguration.TabIndex = 2;
            this.buttonGetDeviceConfiguration.Text = "Get Device Configuration...";
            this.buttonGetDeviceConfiguration.UseVisualStyleBackColor = true;
            this.buttonGetDeviceConfiguration.Click += new System.EventHandler(this.buttonGetDeviceConfiguration_Click);
            // 
            // buttonRebootDevice
            // 
            this.buttonRebootDevice.Location = new System.Drawing.Point(24, 88);
            this.buttonRebootDevice.Name = "buttonRebootDevice";
            this.buttonRebootDevice.Size = new System.Drawing.Size(120, 24);
            this.buttonRebootDevice.TabIndex = 4;
            this.buttonRebootDevice.Text = "Reboot Device...";
            this.buttonRebootDevice.UseVisualStyleBackColor = true;
            this.buttonRebootDevice.Click += new System.EventHandler(this.buttonRebootDevice_Click);
            // 
            // buttonGetCameraConfiguration
            // 
            this.buttonGetCameraConfiguration.Location = new System.Drawing.Point(313, 24);
            this.buttonGetCameraConfiguration.Name = "buttonGetCameraConfiguration";
            this.buttonGetCameraConfiguration.Size = new System.Drawing.Size(152, 23);
            this.buttonGetCameraConfiguration.TabIndex = 5;
            this.buttonGetCameraConfiguration.Text = "Get Camera Configuration...";
            this.buttonGetCameraConfiguration.UseVisualStyleBackColor = true;
            this.buttonGetCameraConfiguration.Click += new System.EventHandler(this.buttonGetCameraConfiguration_Click);
            // 
            // buttonGetDeviceCapabilities
            // 
            this.buttonGetDeviceCapabilities.Location = new System.Drawing.Point(152, 57);
            this.buttonGetDeviceCapabilities.Name = "buttonGetDeviceCapabilities";
            this.buttonGetDeviceCapabilities.Size = new System.Drawing.Size(152, 23);
            this.buttonGetDeviceCapabilities.TabIndex = 6;
            this.buttonGetDeviceCapabilities.Text = "Get Device Capabilities...";
            this.buttonGetDeviceCapabilities.UseVisualStyleBackColor = true;
            this.buttonGetDeviceCapabilities.Click += new System.EventHandler(this.buttonGetDeviceCapabilities_Click);
            // 
            // buttonGetCameraCapabilities
            // 
            this.buttonGetCameraCapabilities.Location = new System.Drawing.Point(475, 57);
            this.buttonGetCameraCapabilities.Name = "buttonGetCameraCapabilities";
            this.buttonGetCameraCapabilities.Size = new System.Drawing.Size(158, 23);
            this.buttonGetCameraCapabilities.TabIndex = 7;
            this.buttonGetCameraCapabilities.Text = "Get Camera Capabilities...";
            this.buttonGetCameraCapabilities.UseVisualStyleBackColor = true;
            this.buttonGetCameraCapabilities.Click += new System.EventHandler(this.buttonGetCameraCapabilities_Click);
            // 
            // buttonSetBulkConfiguration
            // 
            this.buttonSetBulkConfiguration.Location = new System.Drawing.Point(152, 89);
            this.buttonSetBulkConfiguration.Name = "buttonSetBulkConfiguration";
            this.buttonSetBulkConfiguration.Size = new System.Drawing.Size(152, 23);
            this.buttonSetBulkConfiguration.TabIndex = 8;
            this.buttonSetBulkConfiguration.Text = "Bulk Configuration...";
            this.buttonSetBulkConfiguration.UseVisualStyleBackColor = true;
            this.buttonSetBulkConfiguration.Click += new System.EventHandler(this.buttonSetBulkConfiguration_Click);
            // 
            // buttonSetBulkConfigurationBlank
            // 
            this.buttonSetBulkConfigurationBlank.Location = new System.Drawing.Point(152, 122);
            this.buttonSetBulkConfigurationBlank.Name = "buttonSetBulkConfigurationBlank";
            this.buttonSetBulkConfigurationBlank.Size = new System.Drawing.Size(152, 23);
            this.buttonSetBulkConfigurationBlank.TabIndex = 9;
            this.buttonSetBulkConfigurationBlank.Text = "Bulk Configuration Blank...";
            this.buttonSetBulkConfigurationBlank.UseVisualStyleBackColor = true;
            this.buttonSetBulkConfigurationBlank.Click += new System.EventHandler(this.buttonSetBulkConfigurationBlank_Click);
            // 
            // buttonDiskAnalysis
            // 
            this.buttonDiskAnalysis.Location = new System.Drawing.Point(24, 121);
            this.buttonDiskAnalysis.Name = "buttonDiskAnalysis";
            this.buttonDiskAnalysis.Size = new System.Drawing.Size(120, 24);
            this.buttonDiskAnalysis.TabIndex = 11;
            this.buttonDiskAnalysis.Text = "Disk Analysis...";
            this.buttonDiskAnalysis.UseVisualStyleBackColor = true;
            this.buttonDiskAnalysis.Click += new System.EventHandler(this.buttonGetDiskAnalysis_Click);
            // 
            // button_DeleteIP
            // 
            this.button_DeleteIP.Location = new System.Drawing.Point(313, 122);
            this.button_DeleteIP.Name = "button_DeleteIP";
            this.button_DeleteIP.Size = new System.Drawing.Size(152, 23);
            this.button_DeleteIP.TabIndex = 13;
            this.button_DeleteIP.Text = "Delete IP Camera";
            this.button_DeleteIP.UseVisualStyleBackColor = true;
            this.button_DeleteIP.Click += new System.EventHandler(this.button_DeleteIP_Click);
            // 
            // buttonGetCameraProperties
            // 
            this.buttonGetCameraProperties.Location = new System.Drawing.Point(475, 24);
            this.buttonGetCameraProperties.Name = "buttonGetCameraProperties";
            this.buttonGetCameraProperties.Size = new System.Drawing.Size(158, 23);
            this.buttonGetCameraProperties.TabIndex = 14;
            this.buttonGetCameraProperties.Text = "Get Camera Properties...";
            this.buttonGetCameraProperties.UseVisualStyleBackColor = true;
            this.buttonGetCameraProperties.Click += new System.EventHandler(this.buttonGetCameraProperties_Click);
            // 
            // buttonUploadConfigurationFile
            // 
            this.buttonUploadConfigurationFile.Location = new System.Drawing.Point(475, 89);
            this.buttonUploadConfigurationFile.Name = "buttonUploadConfigurationFile";
            this.buttonUploadConfigurationFile.Size = new System.Drawing.Size(158, 23);
            this.buttonUploadConfigurationFile.TabIndex = 16;
            this.buttonUploadConfigurationFile.Text = "Upload Configuration File...";
            this.buttonUploadConfigurationFile.UseVisualStyleBackColor = true;
            this.buttonUploadConfigurationFile.Click += new System.EventHandler(this.buttonUploadConfigurationFile_Click);
            // 
            // buttonDeleteAllIpCameras
            // 
            this.buttonDeleteAllIpCameras.Location = new System.Drawing.Point(313, 152);
            this.buttonDeleteAllIpCameras.Name = "buttonDeleteAllIpCameras";
            this.buttonDeleteAllIpCameras.Size = new System.Drawing.Size(152, 23);
            this.buttonDeleteAllIpCameras.TabIndex = 17;
            this.buttonDeleteAllIpCameras.Text = "Delete All IP Cameras";
            this.buttonDeleteAllIpCameras.UseVisualStyleBackColor = true;
            this.buttonDeleteAllIpCameras.Click += new System.EventHandler(this.buttonDeleteAllIpCameras_Click);
            // 
            // buttonSchedulerUI
            // 
            this.buttonSchedulerUI.Location = new System.Drawing.Point(24, 151);
            this.buttonSchedulerUI.Name = "buttonSchedulerUI";
            this.buttonSchedulerUI.Size = new System.Drawing.Size(120, 24);
            this.buttonSchedulerUI.TabIndex = 18;
            this.buttonSchedulerUI.Text = "Scheduler UI...";
            this.buttonSchedulerUI.UseVisualStyleBackColor = true;
            this.buttonSchedulerUI.Click += new System.EventHandler(this.buttonSchedulerUI_Click);
            // 
            // buttonDownloadConfigurationFile
            // 
            this.buttonDownloadConfigurationFile.Location = new System.Drawing.Point(475, 122);
            this.buttonDownloadConfigurationFile.Name = "buttonDownloadConfigurationFile";
            this.buttonDownloadConfigurationFile.Size = new System.Drawing.Size(158, 23);
            this.buttonDownloadConfigurationFile.TabIndex = 19;
            this.buttonDownloadConfigurationFile.Text = "Download Configuration File...";
            this.buttonDownloadConfigurationFile.UseVisualStyleBackColor = true;
            this.buttonDownloadConfigurationFile.Click += new System.EventHandler(this.buttonDownloadConfigurationFile_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(475, 152);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(158, 23);
            this.button1.TabIndex = 20;
            this.button1.Text = "Restore Factory Defaults";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonRestoreFactoryDefaults_Click);
            // 
            // buttonGetDeviceConfigurationHtml
            // 
            this.buttonGetDeviceConfigurationHtml.Location = new System.Drawing.Point(152, 151);
            this.buttonGetDeviceConfigurationHtml.Name = "buttonGetDeviceConfigurationHtml";
            this.buttonGetDeviceConfigurationHtml.Size = new System.Drawing.Size(152, 23);
            this.buttonGetDeviceConfigurationHtml.TabIndex = 21;
            this.buttonGetDeviceConfigurationHtml.Text = "Get ConfigurationHtml";
            this.buttonGetDeviceConfigurationHtml.UseVisualStyleBackColor = true;
            this.buttonGetDeviceConfigurationHtml.Click += new System.EventHandler(this.buttonGetDeviceConfigurationHtml_Click);
            // 
            // buttonAddIpCamera
            // 
            this.buttonAddIpCamera.Location = new System.Drawing.Point(313, 57);
            this.buttonAddIpCamera.Name = "buttonAddIpCamera";
            this.buttonAddIpCamera.Size = new System.Drawing.Size(152, 23);
            this.buttonAddIpCamera.TabIndex = 22;
            this.buttonAddIpCamera.Text = "Add IP Camera...";
            this.buttonAddIpCamera.UseVisualStyleBackColor = true;
            this.buttonAddIpCamera.Click += new System.EventHandler(this.buttonAddIpCamera_Click);
            // 
            // buttonAddEncoder
            // 
            this.buttonAddEncoder.Location = new System.Drawing.Point(644, 24);
            this.buttonAddEncoder.Name = "buttonAddEncoder";
            this.buttonAddEncoder.Size = new System.Drawing.Size(152, 23);
            this.buttonAddEncoder.TabIndex = 23;
            this.buttonAddEncoder.Text = "Add Encoder...";
            this.buttonAddEncoder.UseVisualStyleBackColor = true;
            this.buttonAddEncoder.Click += new System.EventHandler(this.buttonAddEncoder_Click);
            // 
            // buttonDeleteEncoder
            // 
            this.buttonDeleteEncoder.Location = new System.Drawing.Point(644, 57);
            this.buttonDeleteEncoder.Name = "buttonDeleteEncoder";
            this.buttonDeleteEncoder.Size = new System.Drawing.Size(152, 23);
            this.buttonDeleteEncoder.TabIndex = 24;
            this.buttonDeleteEncoder.Text = "Delete Encoder";
            this.buttonDeleteEncoder.UseVisualStyleBackColor = true;
            this.buttonDeleteEncoder.Click += new System.EventHandler(this.buttonDeleteEncoder_Click);
            // 
            // buttonGetEncoderConfiguration
            // 
            this.buttonGetEncoderConfiguration.Location = new System.Drawing.Point(644, 89);
            this.buttonGetEncoderConfiguration.Name = "buttonGetEncoderConfiguration";
            this.buttonGetEncoderConfiguration.Size = new System.Drawing.Size(152, 23);
            this.buttonGetEncoderConfiguration.TabIndex = 25;
            this.buttonGetEncoderConfiguration.Text = "Get Encoder Configuration";
            this.buttonGetEncoderConfiguration.UseVisualStyleBackColor = true;
            this.buttonGetEncoderConfiguration.Click += new System.EventHandler(this.buttonGetEncoderConfiguration_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "XML Files|*.xml|All Files|*.*";
            this.saveFileDialog.Title = "Save XML file";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Choose the folder to save the retrieved capabilties in.";
            // 
            // buttonTranslateMinorTypesForGalteBex
            // 
            this.buttonTranslateMinorTypesForGalteBex.Location = new System.Drawing.Point(644, 122);
            this.buttonTranslateMinorTypesForGalteBex.Name = "buttonTranslateMinorTypesForGalteBex";
            this.buttonTranslateMinorTypesForGalteBex.Size = new System.Drawing.Size(152, 53);
            this.buttonTranslateMinorTypesForGalteBex.TabIndex = 28;
            this.buttonTranslateMinorTypesForGalteBex.Text = "Translate Log Minor Types for GalteBex Devices";
            this.buttonTranslateMinorTypesForGalteBex.UseVisualStyleBackColor = true;
            this.buttonTranslateMinorTypesForGalteBex.Click += new System.EventHandler(this.buttonTranslateMinorTypesForGalteBex_Click);
            // 
            // buttonNetworkStatistic
            // 
            this.buttonNetworkStatistic.Location = new System.Drawing.Point(811, 88);
            this.buttonNetworkStatistic.Name = "buttonNetworkStatistic";
            this.buttonNetworkStatistic.Size = new System.Drawing.Size(152, 23);
            this.buttonNetworkStatistic.TabIndex = 29;
            this.buttonNetworkStatistic.Text = "Network Statistic";
            this.buttonNetworkStatistic.UseVisualStyleBackColor = true;
            this.buttonNetworkStatistic.Click += new System.EventHandler(this.buttonNetworkStatistic_Click);
            // 
            // buttonResetCounting
            // 
            this.buttonResetCounting.Location = new System.Drawing.Point(811, 117);
            this.buttonResetCounting.Name = "buttonResetCounting";
            this.buttonResetCounting.Size = new System.Drawing.Size(152, 23);
            this.buttonResetCounting.TabIndex = 30;
            this.buttonResetCounting.Text = "Reset Counting";
            this.buttonResetCounting.UseVisualStyleBackColor = true;
            this.buttonResetCounting.Click += new System.EventHandler(this.buttonResetCounting_Click);
            // 
            // buttonObjCountingStatistic
            // 
            this.buttonObjCountingStatistic.Location = new System.Drawing.Point(811, 146);
            this.buttonObjCountingStatistic.Name = "buttonObjCountingStatistic";
            this.buttonObjCountingStatistic.Size = new System.Drawing.Size(152, 23);
            this.buttonObjCountingStatistic.TabIndex = 31;
            this.buttonObjCountingStatistic.Text = "Object Counting Statistic";
            this.buttonObjCountingStatistic.UseVisualStyleBackColor = true;
            this.buttonObjCountingStatistic.Click += new System.EventHandler(this.buttonObjCountingStatistic_Click);
            // 
            // buttonHeatMap
            // 
            this.buttonHeatMap.Location = new System.Drawing.Point(811, 59);
            this.buttonHeatMap.Name = "buttonHeatMap";
            this.buttonHeatMap.Size = new System.Drawing.Size(152, 23);
            this.buttonHeatMap.TabIndex = 32;
            this.buttonHeatMap.Text = "Camera Heat Map";
            this.buttonHeatMap.UseVisualStyleBackColor = true;
            this.buttonHeatMap.Click += new System.EventHandler(this.buttonHeatMap_Click);
            // 
            // buttonThumbnail
            // 
            this.buttonThumbnail.Location = new System.Drawing.Point(313, 89);
            this.buttonThumbnail.Name = "buttonThumbnail";
            this.buttonThumbnail.Size = new System.Drawing.Size(152, 23);
            this.buttonThumbnail.TabIndex = 33;
            this.buttonThumbnail.Text = "GetThumbnail";
            this.buttonThumbnail.UseVisualStyleBackColor = true;
            this.buttonThumbnail.Click += new System.EventHandler(this.buttonThumbnail_Click);
            // 
            // Other
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonThumbnail);
            this.Controls.Add(this.buttonHeatMap);
            this.Controls.Add(this.buttonObjCountingStatistic);
            this.Controls.Add(this.buttonResetCounting);
            this.Controls.Add(this.buttonNetworkStatistic);
            this.Controls.Add(this.buttonTranslateMinorTypesForGalteBex);
            this.Controls.Add(this.buttonGetEncoderConfiguration);
            this.Controls.Add(this.buttonDeleteEncoder);
            this.Controls.Add(this.buttonAddEncoder);
            this.Controls.Add(this.buttonAddIpCamera);
            this.Controls.Add(this.buttonGetDeviceConfigurationHtml);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonDownloadConfigurationFile);
            this.Controls.Add(this.buttonSchedulerUI);
            this.Controls.Add(this.buttonDeleteAllIpCameras);
            this.Controls.Add(this.buttonUploadConfigurationFile);
            this.Controls.Add(this.buttonGetCameraProperties);
            this.Controls.Add(this.button_DeleteIP);
            this.Controls.Add(this.buttonDiskAnalysis);
            this.Controls.Add(this.buttonSetBulkConfigurationBlank);
            this.Controls.Add(this.buttonSetBulkConfiguration);
            this.Controls.Add(this.buttonGetCameraCapabilities);
            this.Controls.Add(this.buttonGetDeviceCapabilities);
            this.Controls.Add(this.buttonGetCameraConfiguration);
            this.Controls.Add(this.buttonRebootDevice);
            this.Controls.Add(this.buttonGetDeviceConfiguration);
            this.Controls.Add(this.buttonFirmwareUpload);
            this.Controls.Add(this.buttonGetDiagnostics);
            this.Name = "Other";
            this.Size = new System.Drawing.Size(1032, 179);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonGetDiagnostics;
        private System.Windows.Forms.Button buttonFirmwareUpload;
        private System.Windows.Forms.Button buttonGetDeviceConfiguration;
        private System.Windows.Forms.Button buttonRebootDevice;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button buttonGetCameraConfiguration;
        private System.Windows.Forms.Button buttonGetDeviceCapabilities;
        private System.Windows.Forms.Button buttonGetCameraCapabilities;
        private System.Windows.Forms.Button buttonSetBulkConfiguration;
        private System.Windows.Forms.Button buttonSetBulkConfigurationBlank;
        private System.Windows.Forms.Button buttonDiskAnalysis;
        private System.Windows.Forms.Button button_DeleteIP;
        private System.Windows.Forms.Button buttonGetCameraProperties;
        private System.Windows.Forms.Button buttonUploadConfigurationFile;
        private System.Windows.Forms.Button buttonDeleteAllIpCameras;
        private System.Windows.Forms.Button buttonSchedulerUI;
        private System.Windows.Forms.Button buttonDownloadConfigurationFile;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonGetDeviceConfigurationHtml;
        private System.Windows.Forms.Button buttonAddIpCamera;
        private System.Windows.Forms.Button buttonAddEncoder;
        private System.Windows.Forms.Button buttonDeleteEncoder;
        private System.Windows.Forms.Button buttonGetEncoderConfiguration;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button buttonTranslateMinorTypesForGalteBex;
        private System.Windows.Forms.Button buttonNetworkStatistic;
        private System.Windows.Forms.Button buttonResetCounting;
        private System.Windows.Forms.Button buttonObjCountingStatistic;
        private System.Windows.Forms.Button buttonHeatMap;
        private System.Windows.Forms.Button buttonThumbnail;
    }
}
