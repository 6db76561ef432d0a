namespace CustomActionLibrary
{
    //Below each textId, a simple/generic English equivalent is shown for familiarity
    public enum TextId
    {
        //Common
        Common_ApplicationName,    //"NXG Video"
        /// <summary>
        /// Values here are implicit, counting up from 0 in declaration order, so
        /// Common_ApplicationName is 0 and Common_ButtonBack is 1. Inserting or removing a member
        /// anywhere above Form3_Completion_OperationInstallation shifts the number of every member
        /// after it, up to that explicit value.
        /// </summary>
        Common_ButtonBack,  //"Back"
        Common_ButtonBrowse,    //"Browse..."
        Common_ButtonCancel,    //"Cancel"
        Common_ButtonClose,     //"Close"
        Common_ButtonInstall,   //"Install"
        Common_ButtonNext,  //"Next"
        Common_ButtonOk,    //"OK"
        Common_LabelViewInstallationLog,    //"Click on the View installation log button to view the log information."

        //Form1
        Form1_WelcomeBanner,    //NXG Video
        /// <summary>
        /// The English texts in these trailing comments are only a guide for readers. The strings
        /// actually shown come from the resource files, which can word things differently.
        /// </summary>
        Form1_WelcomeDescription,    //lets you configure NXG Video to operate as a standalone system or to work in a client / server mode sharing NXG information with network based Client PCs.

        //UN-installation message
        Form1_UninstallDescription,  //lets you remove NXG Video components on your system. The Reboot will disable it.
        Form1_UninstallBanner,    // NXG Video Reboot
        Form1_UninstallButtonUninstall,    //Uninstall
        Form1_UninstallCheckBoxDeleteDatabase,    // Delete Database during Uninstall (lost all data)
        Form1_UninstallWarningLabelDeleteDatabase, //WARNING-> [All data will be deleted and cannot be recovered.]
        Form1_UninstallCheckBoxDeleteFolderForSql,    // If uninstalling the LPSQL option, Delete your Local SQL Instance Folder
        //Form2
        Form2_EulaBanner,    //End-User License Agreement
        /// <summary>
        /// This member has no English hint, so its resource entry is the only place that shows its
        /// text.
        /// </summary>
        Form2_EulaAccept,
        Form2_TypicalDescription,    //Produce an install where the program files will be put under the default folder for your computer.
        Form2_TypicalInstallDatabaseWarning,    //(using the default Local Program files folder). Note: This does not include your database.
        Form2_AdvancedDescription, //Allows you to change the folder where NXG Video will be installed.

        //Form3
        Form3_InstallationFolderBanner,    //Installing application files.
        Form3_InstallationFolderDescription,    //Please wait while we install NXG Video.
        Form3_InstallationFolderInstallationFolder,    //Installation Folder.

        //Form4
        Form4_ConfigurationBanner,    //Select configuration type.
        Form4_ConfigurationDescription,    //Choose if this is a standalone or client/server installation. This cannot be changed after the product is installed.
        Form4_ConfigurationStandaloneMode,    //Standalone
        Form4_ConfigurationStandaloneModeInstructions,    //Select this option if you plan to use NXG Video on a local PC and you do no want to share information with other NXG Video installations on other network PCs.
        Form4_ConfigurationClientServerMode,    //Client/Server
        Form4_ConfigurationClientServerModeInstructions, //Select this option if you want one PC to be configured as the NXG Video server computer and other PCs to access the server NXG Video database

        //Form5
        
        Form5_WinServer2003AndXPMessage,    //NXG VideoServer installation for Windows Server 2003 or Windows XP is not supported.
        Form5_DatabaseWarningCaption,    //Database Proceed Warning

        //Form6
        Form6_StandaloneNewOrExistingDatabaseBanner,    //Select what type of database to use.
        /// <summary>
        /// Only the member name is compiled. The long trailing text has no effect on the program.
        /// </summary>
        Form6_StandaloneNewOrExistingDatabaseDescription,    //Lets you createa new database to enter your orifice source information, or to convert existing RenteVik NXG Video database information from Microsoft Access / Data Engine to the Microsoft SQL Server standard. Choose the create a new database option if you are starting fresh and wish to start collecting new data. Choose the option to use existing database to migrate your existing database information into Microsoft SQL Server.
        Form6_StandaloneNewOrExistingDatabaseUseExistingDatabase,    //Use existing database
        Form6_StandaloneNewOrExistingDatabaseUseExistingDatabaseInstructions,    //Select this option if you want to migrate old Access / MDE data to SQL Server.
        Form6_StandaloneNewOrExistingDatabaseCreateNewDatabase,    //Create a new database.
        Form6_StandaloneNewOrExistingDatabaseCreateNewDatabaseInstructions, //If you select this choice, a new NXG Video database will be provided for you. Select this option if you do not have existing NXG Video databases, or if you are just getting started collecting new data, and if your orifice plate is fairly small.
        Form6_ErrorSqlServerNotInstalled,    //SQL Server not installed!
        Form6_SqlConnectionError,    //Sql connection error message.
        
        //Form7
        Form7_StandaloneConfirmSelectionsBanner,    //Please confirm your selections!
        Form7_StandaloneConfirmSelectionsDescription,    //We would like to confirm your choice before starting.
        Form7_StandaloneConfirmSelectionsInstallationTypeLabel,//Installation Type:
        /// <summary>
        /// This member and Form7_StandaloneConfirmSelectionsInstallationTypeNewInstallation carry
        /// the same hint but are separate members with separate numbers.
        /// </summary>
        Form7_StandaloneConfirmSelectionsInstallationType,    //New Installation
        Form7_StandaloneConfirmSelectionsInstallationTypeNewInstallation,    //New Installation.
        Form7_StandaloneConfirmSelectionsInstallationTypeUpgrade,    //Upgrade from previous.
        Form7_StandaloneConfirmSelectionsConfigurationLabel,    //Configuration Mode:
        Form7_StandaloneConfirmSelectionsConfiguration,    //Standalone
        Form7_StandaloneConfirmSelectionsConfigurationStandalone,    //Standalone
        Form7_StandaloneConfirmSelectionsDatabaseCreateNew,    //Create a new database
        Form7_StandaloneConfirmSelectionsDatabaseUseExisting,    //Use existing database
        Form7_StandaloneConfirmSelectionsInstallationFolderLabel,    //Installation Folder:

        //Form8
        Form6_ClientServerTypeOfDatabaseBanner,    //Select the Type of SQL Server Database
        Form6_ClientServerTypeOfDatabaseDescription,    //You can choose to use the NXG Video internal SQL Lite database engine or Microsoft SQL Server if you have access to a database and login credentials with permission.
        Form6_ClientServerTypeOfDatabaseUseInternalDatabase,    //Use Internal Database (SQLite)
        Form6_ClientServerTypeOfDatabaseUseInternalDatabaseInstructions,    //Choose this option if a Microsoft SQL Server database is not available.
        Form6_ClientServerTypeOfDatabaseUseMicrosoftSqlServer,    //Use Microsoft SQL Server
        Form6_ClientServerTypeOfDatabaseUseMicrosoftSqlServerInstructions,    //Choose this option if you do not have access to a Microsoft SQL Server database.
        Form6_ClientServerSQL_AuthenticationModeMessage,    //SQL Server Authentication Mode Message.
        Form6_ClientServerSQL_AuthenticationMessageCaption,    //SQL server authentication message caption.

        //Form9
        Form7_ClientServerSelectSqlServerInstanceBanner,    //Select SQL Server Instance.
        Form7_ClientServerSelectSqlServerInstanceDescription,    //Identify the existing SQL Server instance that will be used for the NXG Video database. You must supply login credentials for such an instance and have licensed access to create or migrate a RenteVik NXG Video database.
        Form7_ClientServerSelectSqlServerInstanceSqlServerInstance,    //SQL Server Instance.
        Form7_ClientServerSelectSqlServerInstanceNote,    //Note: If you choose a SQL Server Express instance a new database will enable User Instance mode.

        //Form10
        Form9_ClientServerConfirmSelectionsClientServer,    //Confirm Selections.
        Form9_ClientServerConfirmSelectionsDatabaseLabel,    //Database:
        Form9_ClientServerConfirmSelectionsSqlServerInstanceLabel,    //SQL Server Instance:

        //Custom Messagebox
        FormListOfSqlServerAvailable_Caption,    //Available SQL Server instances.
        FormListOfSqlServerAvailable_Searching,    //Searching for SQL Server instances...
        FormMessage_CaptionInstallationFailed,    //Installation Failed Message.
        FormMessage_CantUpgradeFromOldVersion,   //Can only upgrade from v9.1 or newer. Please uninstall and reinstall.

        //MessageClass
        MessageBox_TruNavRunning,   //Couldn't create database because NXG Video is running. Original database file will be removed. Do you want to continue?
        MessageBox_NotAdministrator,    //You are not an Administrator on this computer so you can't proceed with the NXG Video installation. (Insufficient permission for CreateService)
        Message_TruNavClientFound,  //We failed to find the required RenteVik NXG Video client application. RenteVik NXG Video client is required to perform this installation.

        //NXG VideoInstaller
        FormProgress_CaptionInstallingProduct,  //Installing NXG Video.
        FormProgress_CaptionUninstallingProduct,    //UN-IInstalling NXG Video.
        FormProgress_AnalyzingSystem,    //Analyzing System.
        FormProgress_ProcessingMessage,    //NXG Video is setting up and configuring SQL Server NXG Video database
        FormCompletion_NoChangesMadeMessage,//No changes were made because NXG Video is not installed on this computer.
        FormCompletion_OperationUninstallation,    //Uninstallation
        FormCompletion_OperationInstallation,    //Installation
        FormCompletion_ResultAborted,    //operation has been aborted.
        FormCompletion_ResultCanceled,    //operation has been canceled by user.
        FormCompletion_ResultFailed,    //operation has been failed.
        FormCompletion_UnexpectedTermination,    //operation has been terminated unexpectedly.
        FormCompletion_ProductUninstalled,    //NXG Video software has been removed from this computer. No restart are required to complete the UN-Installation.
        FormCompletion_TruNavRemovedMessage,    //NXG Video Software will be removed. The NXG Video Server service will be disabled until the next reboot.
        FormCompletion_TruNavProductNotUninstalled,    //NXG Video Software Will Not be Removed... No Changes Were Made to this Computer!
        FormCompletionCaption_ProductInstalled,    //NXG Video Installation Successful
        FormCompletionMessage_ProductInstalled,    //NXG Video has been Successfully Installed.
        FormCompletionCaption_ProductNotInstalled,    //NXG Video Not Installed.
        FormCompletionCaption_ProductInstalledRequiresRestart,    //Restart Required
        FormCompletionCaption_RestartRequired,    //Some items will not UN-Install until you reboot your computer

        //WebserviceBindingWizardForm
        FormWebServicePort_ErrorPortBeingUsed,   //The Selected port is being used by another process.
        Form_WebServicePortDescription,    //Enter the port number that you will use for connection between NXG Video Web Service and NXG Video Client.
        FormConfirmation_WebServicePort,    //Your selected port is now free to use. You can proceed with your installation.
        /// <summary>
        /// Message_TruNavServerFound, declared after this member, is the last implicit value before
        /// the jump. Counting from 0 it lands on 97, so 98 is the only free number left below the
        /// explicit 99.
        /// </summary>
        Message_DowngradeNotAllowed,   //Web Service port (%1) is already in use.
        Message_TruNavServerFound, // NXG Video server is already installed on your computer.

        //Page_Completion
        Form3_Completion_OperationInstallation = 99,    //Installation
        Form3_Completion_OperationUninstallation,    //UnInstallation
        Form3_Completion_NoChangesMadeMessage,    //NXG Video is not installed on this computer so no changes were made
        Form3_Completion_ResultAborted,    //operation has been aborted.
        Form3_Completion_ResultCanceled,    //operation has been canceled by user.
        Form3_Completion_ResultFailed,    //operation has been failed.
        Form3_Completion_UnexpectedTermination,    //operation has been terminated unexpectedly.
        Form3_CompletionCaption_ProductUninstalled,    //NXG Video software has been removed from this computer, but a restart is required to finalize this uninstallation.
        Form3_Completion_TruNavRemovedMessage,    //NXG Video Software will be removed. The NXG Video Server service will be removed. Any script files will need to be removed separately.
        Form3_Completion_TruNavProductNotUninstalled,    //NXG Video Software Will Not be Removed... No Changes Were Made to this Computer!
        Form3_CompletionCaption_ProductInstalled,    //NXG Video Installation Succesful
        Form3_CompletionCaption_ProductNotInstalled,    //NXG Video Not Installed.
        Form3_CompletionMessage_ProductInstalled,    //NXG Video has been Succesfully Installed.

        //FormUnSupportedDevice
        FormUnSupportedDevice_buttonClose,    //Close Setup.
        FormUnSupportedDevice_textBoxUnSupportedDevices,    //Before installing NXG Video software the following devices must be removed from this computer: 

        //NXG VideoService
        TruNav_ServiceDescription,  //Remote connection service for RenteVik NXG Video.

        //NXG VideoWorker
        SqliteWorkerMessage_Caption, //NXG Video            
        /// <summary>
        /// The hint contains \r\n, so the message is split over two lines wherever it is displayed.
        /// </summary>
        SqliteWorkerTruNavOpen_Message, //"NXG Video is running. We need to close it down \r\nin order to perform the database updates. Do you wish to close it down?"
        SqliteWorkerFileInUse_MessageCaption, //NXG Video Database Setup  
        /// <summary>
        /// Texts with {0} or {1} placeholders expect string.Format-style arguments. The number of
        /// arguments passed must cover every placeholder, or formatting throws.
        /// </summary>
        SqliteWorkerCannotDeleteFile_Message, //Installer cannot delete the file - {0}. This file may be in use. Please close any open programs and try again.
        /// <summary>
        /// Despite the typo, this name is the one the rest of the code refers to. Renaming it here
        /// means renaming every use.
        /// </summary>
        SqliteWorket_DatabaseBackupError,   //Error in database backup with state {0} and error message {1}            
        SqliteWorker_UpgradingDbError,    //Error in DB upgrade with state {0} and error message {1}
        SqliteWorker_DbRenameError,    //Error in renaming old DB with state {0} and error message {1}

        //NXG VideoManagerSql
        SqlServer_DbRenameFailed,    //Failed to rename old database.
        SqlServer_DbUpgradeError,    //Error upgrading database.
        SqlServer_ErrorDbSetup,    //error during setup of the Sql server database!!
        SqlServer_FailedToGetMostRecentTruNavDatabase,    //Failed to find the most recent RenteVik TruNav database.
        SqlServer_SqlPackageError,    //Failed to migrate the tables into the database.
        SqlServer_SqlPackageExeFailed,    //Error finalizing NXG Video database.  
        SqlServerToSqlite_ErrorInstanceNotFound,   //Error. Unable to locate SQLSERVER instance.
        SqlServerToSqlite_ErrorDbNotFound,    //RenteVik TruNav manager database file (trunav.mdb) not found.    
        SqlServerToSqlite_InvalidDbFoundError,

        //EmbeddedResources
        EmbeddedResources_ErrorNoFileName,    //"CopyEmbeddedResourceInAFolder:No fileName to write to
        EmbeddedResources_FileNotExist,    //{0} file does not exist.
        EmbeddedResources_ServerInfoNotFound, //{0} file does not exist.

        //FileCopier
        FileCopier_ErrorFileNotFound, //Source File {0} does not exist.
        FileCopier_CopyError, //Error copying file {0}
        FileCopier_VersionInfoError, //No version information found.

        //Firewall
        Firewall_PortNotFoundError,

        //RegInfo
        RegistryInfo_ErrorDeletingKey,    //Error deleting key located under: {0}
        RegistryInfo_ErrorSetServiceDesc, //Error storing a description of the RenteVik TruNav service in the service manager.

        //VersionInfo
        SettingsFile_ErrorCreate,    //Error writing in File {0}.
        SettingsFile_ErrorFolderDelete,    //cannot delete - {0}. This folder is not empty. Remove anything left in the folder by the program using it.
        SettingsFile_ErrorDeleteFile,    //(Window Error: "{0}")
        SettingsFile_ErrorDeleteSettingFolder,    //Error deleting file - {0}.
        SettingsFile_MessageBox_Error,
        SettingsFile_CannotDeleteFileMessageBoxCaption,
        SettingsFile_FileInUseCaption,
        SettingsFile_DeleteError,

        //Shell
        Shell_ErrorRunProcess,    //Error running command line: {0}

        //UserProperties
        UserProperties_DeleteError,
        UserProperties_FileNotExist,

        //WindowsSecurity
        WindowsSecurity_FolderRightsError,    //Error granting rights to folder.   

        //WindowsService
        WindowsService_NotInstalled,    //RenteVik NXG Video server service is not installed!     
        WindowsService_StartError,    //Failed to start RenteVik NXG Video service  
        WindowsService_StopError,    //Failed to stop RenteVik NXG Video service

        //Installer
        Installer_WebServicePort

    }
}
