namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_en {
        
        internal static string FormImportedNodes_InvalidDeviceCameras {
            get {
                return ResourceManager.GetString(a.b.bhk(), resourceCulture);
            }
        }
        
        internal static string FormImportedNodes_InvalidLogicalviewCameras {
            get {
                return ResourceManager.GetString(a.b.bhl(), resourceCulture);
            }
        }
        
        internal static string FormImportedNodes_NoError {
            get {
                return ResourceManager.GetString(a.b.bhm(), resourceCulture);
            }
        }
        
        internal static string FormImportedNodes_NoImported {
            get {
                return ResourceManager.GetString(a.b.bhn(), resourceCulture);
            }
        }
        
        internal static string FormImportedNodes_Successful {
            get {
                return ResourceManager.GetString(a.b.bho(), resourceCulture);
            }
        }
        
        internal static string FormIncidentReporting_NotificationCount {
            get {
                return ResourceManager.GetString(a.b.bhp(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_NSI_P1 {
            get {
                return ResourceManager.GetString(a.b.bhq(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_NSI_P2 {
            get {
                return ResourceManager.GetString(a.b.bhr(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_NSI_P3 {
            get {
                return ResourceManager.GetString(a.b.bhs(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_NSI_P4 {
            get {
                return ResourceManager.GetString(a.b.bht(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P1 {
            get {
                return ResourceManager.GetString(a.b.bhu(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P10 {
            get {
                return ResourceManager.GetString(a.b.bhv(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P11 {
            get {
                return ResourceManager.GetString(a.b.bhw(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P12 {
            get {
                return ResourceManager.GetString(a.b.bhx(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P13 {
            get {
                return ResourceManager.GetString(a.b.bhy(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P14 {
            get {
                return ResourceManager.GetString(a.b.bhz(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P15 {
            get {
                return ResourceManager.GetString(a.b.bia(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P16 {
            get {
                return ResourceManager.GetString(a.b.bib(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P17 {
            get {
                return ResourceManager.GetString(a.b.bic(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P18 {
            get {
                return ResourceManager.GetString(a.b.bid(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P2 {
            get {
                return ResourceManager.GetString(a.b.bie(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P3 {
            get {
                return ResourceManager.GetString(a.b.bif(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P4 {
            get {
                return ResourceManager.GetString(a.b.big(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P5 {
            get {
                return ResourceManager.GetString(a.b.bih(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P6 {
            get {
                return ResourceManager.GetString(a.b.bii(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P7 {
            get {
                return ResourceManager.GetString(a.b.bij(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P8 {
            get {
                return ResourceManager.GetString(a.b.bik(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_P9 {
            get {
                return ResourceManager.GetString(a.b.bil(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P1 {
            get {
                return ResourceManager.GetString(a.b.bim(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P10 {
            get {
                return ResourceManager.GetString(a.b.bin(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P11 {
            get {
                return ResourceManager.GetString(a.b.bio(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P2 {
            get {
                return ResourceManager.GetString(a.b.bip(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P3 {
            get {
                return ResourceManager.GetString(a.b.biq(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P4 {
            get {
                return ResourceManager.GetString(a.b.bir(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P5 {
            get {
                return ResourceManager.GetString(a.b.bis(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P6 {
            get {
                return ResourceManager.GetString(a.b.bit(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P7 {
            get {
                return ResourceManager.GetString(a.b.biu(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P8 {
            get {
                return ResourceManager.GetString(a.b.biv(), resourceCulture);
            }
        }
        
        internal static string FormJoystickHelp_TVK_200_P9 {
            get {
                return ResourceManager.GetString(a.b.biw(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_CustomLayoutCaption {
            get {
                return ResourceManager.GetString(a.b.bix(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_CustomViewsCaption {
            get {
                return ResourceManager.GetString(a.b.biy(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_GroupPrivate {
            get {
                return ResourceManager.GetString(a.b.biz(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_GroupPublic {
            get {
                return ResourceManager.GetString(a.b.bja(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_LinkLabelSaveCustomView {
            get {
                return ResourceManager.GetString(a.b.bjb(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_ToolStripMenuItemListViewItemDelete {
            get {
                return ResourceManager.GetString(a.b.bjc(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_ToolStripMenuItemListViewItemMakePublic {
            get {
                return ResourceManager.GetString(a.b.bjd(), resourceCulture);
            }
        }
        
        internal static string FormLayoutDropDown_ToolStripMenuItemListViewItemRename {
            get {
                return ResourceManager.GetString(a.b.bje(), resourceCulture);
            }
        }
        
        internal static string FormLdapServer_LdapDomainNameInvalid {
            get {
                return ResourceManager.GetString(a.b.bjf(), resourceCulture);
            }
        }
        
        internal static string FormLdapServer_LdapDomainNameRequired {
            get {
                return ResourceManager.GetString(a.b.bjg(), resourceCulture);
            }
        }
        
        internal static string FormLdapServer_LdapServerAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.bjh(), resourceCulture);
            }
        }
        
        internal static string FormLdapServer_LdapServerNotReachable {
            get {
                return ResourceManager.GetString(a.b.bji(), resourceCulture);
            }
        }
        
        internal static string FormLdapServer_LdapServerRequired {
            get {
                return ResourceManager.GetString(a.b.bjj(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_ButtonSearch {
            get {
                return ResourceManager.GetString(a.b.bjk(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_DataGridViewColumnDislPlayName {
            get {
                return ResourceManager.GetString(a.b.bjl(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_DataGridViewColumnLdapUserName {
            get {
                return ResourceManager.GetString(a.b.bjm(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_DataGridViewColumnSelect {
            get {
                return ResourceManager.GetString(a.b.bjn(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_DomainName {
            get {
                return ResourceManager.GetString(a.b.bjo(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_FormCaption {
            get {
                return ResourceManager.GetString(a.b.bjp(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_LdapServerCredentialsNotValid {
            get {
                return ResourceManager.GetString(a.b.bjq(), resourceCulture);
            }
        }
        
        internal static string FormLdapUserAdd_LdapServerNotReachable {
            get {
                return ResourceManager.GetString(a.b.bjr(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_ButtonAllow {
            get {
                return ResourceManager.GetString(a.b.bjs(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_ButtonDeny {
            get {
                return ResourceManager.GetString(a.b.bjt(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_LabelInstruction {
            get {
                return ResourceManager.GetString(a.b.bju(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_LabelSeconds {
            get {
                return ResourceManager.GetString(a.b.bjv(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_LabelTimeToRespond {
            get {
                return ResourceManager.GetString(a.b.bjw(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserAllowedAccess {
            get {
                return ResourceManager.GetString(a.b.bjx(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserDeniedAccess {
            get {
                return ResourceManager.GetString(a.b.bjy(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserDidNotRespond {
            get {
                return ResourceManager.GetString(a.b.bjz(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserRequestTimeout {
            get {
                return ResourceManager.GetString(a.b.bka(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_ButtonForce {
            get {
                return ResourceManager.GetString(a.b.bkb(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_ButtonRequest {
            get {
                return ResourceManager.GetString(a.b.bkc(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_LabelInstruction {
            get {
                return ResourceManager.GetString(a.b.bkd(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_MissingMessageError {
            get {
                return ResourceManager.GetString(a.b.bke(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_UserForcedAccess {
            get {
                return ResourceManager.GetString(a.b.bkf(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_UserNoLongerHasAccess {
            get {
                return ResourceManager.GetString(a.b.bkg(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_UserRequestedAccess {
            get {
                return ResourceManager.GetString(a.b.bkh(), resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestorRequestee_TitleConnectionManager {
            get {
                return ResourceManager.GetString(a.b.bki(), resourceCulture);
            }
        }
        
        internal static string FormLicense_LicenseStatus {
            get {
                return ResourceManager.GetString(a.b.bkj(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_ButtonUpdateLicense {
            get {
                return ResourceManager.GetString(a.b.bkk(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_Caption {
            get {
                return ResourceManager.GetString(a.b.bkl(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_GroupBoxFeaturesEnabled {
            get {
                return ResourceManager.GetString(a.b.bkm(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_LabelEvaluationDaysRemaining {
            get {
                return ResourceManager.GetString(a.b.bkn(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_LabelLicenseType {
            get {
                return ResourceManager.GetString(a.b.bko(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_LabelSvrCamerasLorreria {
            get {
                return ResourceManager.GetString(a.b.bkp(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_LabelSvrCamerasThirdParty {
            get {
                return ResourceManager.GetString(a.b.bkq(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_LabelSvrs {
            get {
                return ResourceManager.GetString(a.b.bkr(), resourceCulture);
            }
        }
        
        internal static string FormLicensedFeatures_StatusNoLicenseAvailable {
            get {
                return ResourceManager.GetString(a.b.bks(), resourceCulture);
            }
        }
        
        internal static string FormLicenseExpirationWarning_Caption {
            get {
                return ResourceManager.GetString(a.b.bkt(), resourceCulture);
            }
        }
        
        internal static string FormLicenseExpirationWarning_CheckBoxDontWarnMeAgain {
            get {
                return ResourceManager.GetString(a.b.bku(), resourceCulture);
            }
        }
        
        internal static string FormLicenseExpirationWarning_CheckBoxDontWarnMeAgainToolTip {
            get {
                return ResourceManager.GetString(a.b.bkv(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_Caption {
            get {
                return ResourceManager.GetString(a.b.bkw(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_CustomerKey {
            get {
                return ResourceManager.GetString(a.b.bkx(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_GroupBoxLicensedFeatures {
            get {
                return ResourceManager.GetString(a.b.bky(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_Instructions {
            get {
                return ResourceManager.GetString(a.b.bkz(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicensedFeatures {
            get {
                return ResourceManager.GetString(a.b.bla(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseExpiresInXdays {
            get {
                return ResourceManager.GetString(a.b.blb(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseExpiresTomorrow {
            get {
                return ResourceManager.GetString(a.b.blc(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseKey {
            get {
                return ResourceManager.GetString(a.b.bld(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusEvaluating {
            get {
                return ResourceManager.GetString(a.b.ble(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusEvaluationExpired {
            get {
                return ResourceManager.GetString(a.b.blf(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusEvaluationLocked {
            get {
                return ResourceManager.GetString(a.b.blg(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusExceededAllowedInstances {
            get {
                return ResourceManager.GetString(a.b.blh(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusExpired {
            get {
                return ResourceManager.GetString(a.b.bli(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusInvalid {
            get {
                return ResourceManager.GetString(a.b.blj(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusInvalidComputer {
            get {
                return ResourceManager.GetString(a.b.blk(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusInvalidProduct {
            get {
                return ResourceManager.GetString(a.b.bll(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusInvalidVersion {
            get {
                return ResourceManager.GetString(a.b.blm(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusLocked {
            get {
                return ResourceManager.GetString(a.b.bln(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusNeedsActivation {
            get {
                return ResourceManager.GetString(a.b.blo(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusNotAvailable {
            get {
                return ResourceManager.GetString(a.b.blp(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusPreEvaluation {
            get {
                return ResourceManager.GetString(a.b.blq(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LicenseStatusPurchased {
            get {
                return ResourceManager.GetString(a.b.blr(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_LinkLabelLorreriaUrl {
            get {
                return ResourceManager.GetString(a.b.bls(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageBoxTextRestartTruNav {
            get {
                return ResourceManager.GetString(a.b.blt(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageLicenseInvalid {
            get {
                return ResourceManager.GetString(a.b.blu(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageLicenseValid {
            get {
                return ResourceManager.GetString(a.b.blv(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageNoLicenseAvailable {
            get {
                return ResourceManager.GetString(a.b.blw(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageUsingDisabledLicense {
            get {
                return ResourceManager.GetString(a.b.blx(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageUsingEvaluationLicense {
            get {
                return ResourceManager.GetString(a.b.bly(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageUsingInvalidLicense {
            get {
                return ResourceManager.GetString(a.b.blz(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageUsingLockedLicense {
            get {
                return ResourceManager.GetString(a.b.bma(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageUsingPreEvaluationLicense {
            get {
                return ResourceManager.GetString(a.b.bmb(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_MessageUsingPurchasedLicense {
            get {
                return ResourceManager.GetString(a.b.bmc(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_SvrCamerasLorreria {
            get {
                return ResourceManager.GetString(a.b.bmd(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_SvrCamerasThirdParty {
            get {
                return ResourceManager.GetString(a.b.bme(), resourceCulture);
            }
        }
        
        internal static string FormLicenseUpdate_Svrs {
            get {
                return ResourceManager.GetString(a.b.bmf(), resourceCulture);
            }
        }
        
        internal static string FormLicenseValidate_Caption {
            get {
                return ResourceManager.GetString(a.b.bmg(), resourceCulture);
            }
        }
        
        internal static string FormLicenseValidate_InstallationMisMatch {
            get {
                return ResourceManager.GetString(a.b.bmh(), resourceCulture);
            }
        }
        
        internal static string FormLicenseValidate_Instructions {
            get {
                return ResourceManager.GetString(a.b.bmi(), resourceCulture);
            }
        }
        
        internal static string FormLogicalView_CameraList {
            get {
                return ResourceManager.GetString(a.b.bmj(), resourceCulture);
            }
        }
        
        internal static string FormLogicalView_Configure {
            get {
                return ResourceManager.GetString(a.b.bmk(), resourceCulture);
            }
        }
        
        internal static string FormLogicalView_DevicesList {
            get {
                return ResourceManager.GetString(a.b.bml(), resourceCulture);
            }
        }
        
        internal static string FormLogicalView_Instructions {
            get {
                return ResourceManager.GetString(a.b.bmm(), resourceCulture);
            }
        }
        
        internal static string FormLogicalView_InstructionsUpdate {
            get {
                return ResourceManager.GetString(a.b.bmn(), resourceCulture);
            }
        }
        
        internal static string FormLogin_AccountIsLocked {
            get {
                return ResourceManager.GetString(a.b.bmo(), resourceCulture);
            }
        }
        
        internal static string FormLogin_AdminAccountLockMessage {
            get {
                return ResourceManager.GetString(a.b.bmp(), resourceCulture);
            }
        }
        
        internal static string FormLogin_ButtonForgot {
            get {
                return ResourceManager.GetString(a.b.bmq(), resourceCulture);
            }
        }
        
        internal static string FormLogin_ButtonForgotTooltip {
            get {
                return ResourceManager.GetString(a.b.bmr(), resourceCulture);
            }
        }
        
        internal static string FormLogin_ButtonLogin {
            get {
                return ResourceManager.GetString(a.b.bms(), resourceCulture);
            }
        }
        
        internal static string FormLogin_CertificateInvalid {
            get {
                return ResourceManager.GetString(a.b.bmt(), resourceCulture);
            }
        }
        
        internal static string FormLogin_ChangePassword {
            get {
                return ResourceManager.GetString(a.b.bmu(), resourceCulture);
            }
        }
        
        internal static string FormLogin_ConnectionDetails {
            get {
                return ResourceManager.GetString(a.b.bmv(), resourceCulture);
            }
        }
        
        internal static string FormLogin_LoginDenied {
            get {
                return ResourceManager.GetString(a.b.bmw(), resourceCulture);
            }
        }
        
        internal static string FormLogin_LoginError {
            get {
                return ResourceManager.GetString(a.b.bmx(), resourceCulture);
            }
        }
        
        internal static string FormLogin_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString(a.b.bmy(), resourceCulture);
            }
        }
        
        internal static string FormLogin_MissingPassword {
            get {
                return ResourceManager.GetString(a.b.bmz(), resourceCulture);
            }
        }
        
        internal static string FormLogin_MissingUsername {
            get {
                return ResourceManager.GetString(a.b.bna(), resourceCulture);
            }
        }
        
        internal static string FormLogin_NoPermission {
            get {
                return ResourceManager.GetString(a.b.bnb(), resourceCulture);
            }
        }
        
        internal static string FormLogin_NoRecordFound {
            get {
                return ResourceManager.GetString(a.b.bnc(), resourceCulture);
            }
        }
        
        internal static string FormLogin_PasswordExpired {
            get {
                return ResourceManager.GetString(a.b.bnd(), resourceCulture);
            }
        }
        
        internal static string FormLogin_RememberMe {
            get {
                return ResourceManager.GetString(a.b.bne(), resourceCulture);
            }
        }
        
        internal static string FormLogin_SavingSettings {
            get {
                return ResourceManager.GetString(a.b.bnf(), resourceCulture);
            }
        }
        
        internal static string FormLogin_StatusBarMessageCheckingClientVersion {
            get {
                return ResourceManager.GetString(a.b.bng(), resourceCulture);
            }
        }
        
        internal static string FormLogin_StatusBarMessageCheckingCredentials {
            get {
                return ResourceManager.GetString(a.b.bnh(), resourceCulture);
            }
        }
        
        internal static string FormLogin_StatusBarMessageConnectingPleaseWait {
            get {
                return ResourceManager.GetString(a.b.bni(), resourceCulture);
            }
        }
        
        internal static string FormLogin_VerifyingResponse {
            get {
                return ResourceManager.GetString(a.b.bnj(), resourceCulture);
            }
        }
        
        internal static string FormLogin_VersionIsOld {
            get {
                return ResourceManager.GetString(a.b.bnk(), resourceCulture);
            }
        }
        
        internal static string FormLogin_WrongAnswer {
            get {
                return ResourceManager.GetString(a.b.bnl(), resourceCulture);
            }
        }
        
        internal static string FormLoginChangePassword_ChangePassword {
            get {
                return ResourceManager.GetString(a.b.bnm(), resourceCulture);
            }
        }
        
        internal static string FormLoginChangePassword_ErrorProviderPasswordRequired {
            get {
                return ResourceManager.GetString(a.b.bnn(), resourceCulture);
            }
        }
        
        internal static string FormLoginChangePassword_ErrorProviderWrongPassword {
            get {
                return ResourceManager.GetString(a.b.bno(), resourceCulture);
            }
        }
        
        internal static string FormLoginChangePassword_ShowCharacters {
            get {
                return ResourceManager.GetString(a.b.bnp(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_ButtonTest {
            get {
                return ResourceManager.GetString(a.b.bnq(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_ConnectionDetails {
            get {
                return ResourceManager.GetString(a.b.bnr(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_ErrorProviderInvalidServerUrl {
            get {
                return ResourceManager.GetString(a.b.bns(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_ErrorProviderInvalidServerUrl1 {
            get {
                return ResourceManager.GetString(a.b.bnt(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_LabelPort {
            get {
                return ResourceManager.GetString(a.b.bnu(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_LabelServer {
            get {
                return ResourceManager.GetString(a.b.bnv(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_labelServerUrl {
            get {
                return ResourceManager.GetString(a.b.bnw(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_StatusCheckingServerConnection {
            get {
                return ResourceManager.GetString(a.b.bnx(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_StatusCheckingServiceNotResponding {
            get {
                return ResourceManager.GetString(a.b.bny(), resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_StatusCheckingTruNavServerFound {
            get {
                return ResourceManager.GetString(a.b.bnz(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeAnswer {
            get {
                return ResourceManager.GetString(a.b.boa(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestion {
            get {
                return ResourceManager.GetString(a.b.bob(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString(a.b.boc(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString(a.b.bod(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID3 {
            get {
                return ResourceManager.GetString(a.b.boe(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID4 {
            get {
                return ResourceManager.GetString(a.b.bof(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString(a.b.bog(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_LabelUsernameText {
            get {
                return ResourceManager.GetString(a.b.boh(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_TextBoxChallengeAnswerErrorProvider {
            get {
                return ResourceManager.GetString(a.b.boi(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_TextBoxUsernameErrorProvider {
            get {
                return ResourceManager.GetString(a.b.boj(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString(a.b.bok(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxChallengeAnswerErrorProvider {
            get {
                return ResourceManager.GetString(a.b.bol(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxConfirmPasswordErrorProvider {
            get {
                return ResourceManager.GetString(a.b.bom(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxPasswordErrorProvider {
            get {
                return ResourceManager.GetString(a.b.bon(), resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxUsernameErrorProvider {
            get {
                return ResourceManager.GetString(a.b.boo(), resourceCulture);
            }
        }
        
        internal static string FormMain_AccountDeactivatedCaption {
            get {
                return ResourceManager.GetString(a.b.bop(), resourceCulture);
            }
        }
        
        internal static string FormMain_AccountDeactivatedMessage {
            get {
                return ResourceManager.GetString(a.b.boq(), resourceCulture);
            }
        }
        
        internal static string FormMain_ClosingApplication {
            get {
                return ResourceManager.GetString(a.b.bor(), resourceCulture);
            }
        }
        
        internal static string FormMain_MsgMemoryCritical {
            get {
                return ResourceManager.GetString(a.b.bos(), resourceCulture);
            }
        }
        
        internal static string FormMain_Offline {
            get {
                return ResourceManager.GetString(a.b.bot(), resourceCulture);
            }
        }
        
        internal static string FormMain_OfflineMessage {
            get {
                return ResourceManager.GetString(a.b.bou(), resourceCulture);
            }
        }
        
        internal static string FormMain_StatusBarMemory {
            get {
                return ResourceManager.GetString(a.b.bov(), resourceCulture);
            }
        }
        
        internal static string FormMain_StatusErrorChangingVideoBandwidth {
            get {
                return ResourceManager.GetString(a.b.bow(), resourceCulture);
            }
        }
        
        internal static string FormMain_StatusMsgChangingVideoBandwidth {
            get {
                return ResourceManager.GetString(a.b.box(), resourceCulture);
            }
        }
        
        internal static string FormMain_StatusMsgCheckingCredential {
            get {
                return ResourceManager.GetString(a.b.boy(), resourceCulture);
            }
        }
        
        internal static string FormMain_StatusMsgConfirmLogout {
            get {
                return ResourceManager.GetString(a.b.boz(), resourceCulture);
            }
        }
        
        internal static string FormMain_StatusMsgCouldNotAddCamera {
            get {
                return ResourceManager.GetString(a.b.bpa(), resourceCulture);
            }
        }
    }
}
