namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_pt {
        
        /// <summary>
        ///   Looks up a localized string similar to Ao Vivo.
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to «No Time Period Selected».
        /// </summary>
        internal static string TimelinePanel_NoTimePeriodSelected {
            get {
                return ResourceManager.GetString("TimelinePanel_NoTimePeriodSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reprodução.
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simples.
        /// </summary>
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString("TimelinePanel_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linha cronológica.
        /// </summary>
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString("TimelinePanel_Timeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vídeo ao vivo.
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corrente: {0}.
        /// </summary>
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corrente: {0}, Início: {1}, Fim: {2}.
        /// </summary>
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0Start1End2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GenVMS.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to §Invalid Camera Name.
        /// </summary>
        internal static string TreeGrid_InvalidCameraName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidCameraName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carregando ....
        /// </summary>
        internal static string TreeGrid_LoadingVideo {
            get {
                return ResourceManager.GetString("TreeGrid_LoadingVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Search Result.
        /// </summary>
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString("TreeGrid_NoSearchResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening Disk Analysis.
        /// </summary>
        internal static string TreeGrid_OpeningDiskAnalysis {
            get {
                return ResourceManager.GetString("TreeGrid_OpeningDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to "Vídeo".
        /// </summary>
        internal static string TreeGrid_VideoLoading {
            get {
                return ResourceManager.GetString("TreeGrid_VideoLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falha ao excluir informações da câmera no armazenamento do servidor vídeo.
        ///Por favor, verifique manualmente.
        ///.
        /// </summary>
        internal static string GARNOFEN40_CameraConfiguration_DeleteStorageFailed {
            get {
                return ResourceManager.GetString("GARNOFEN40_CameraConfiguration_DeleteStorageFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to O endereço IP fornecido é de endereço para o servidor GenVMS.
        ///Por favor, forneça o endereço IP de um dispositivo remoto.
        ///.
        /// </summary>
        internal static string GARNOFEN40_IpAddressIsGARNOFEN40Server {
            get {
                return ResourceManager.GetString("GARNOFEN40_IpAddressIsGARNOFEN40Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alterações na configuração serão salvas nos TVR50 de configuração ea unidade será automaticamente reinicializado..
        /// </summary>
        internal static string Tvr50_Configuration_Will_Automatically_Reboot {
            get {
                return ResourceManager.GetString("Tvr50_Configuration_Will_Automatically_Reboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erro inesperado.
        /// </summary>
        internal static string UI_Program_UnexpectedErrorCaption {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ocorreu um erro inesperado {0}. A aplicação será terminada..
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restaurando.
        /// </summary>
        internal static string UpdateIPCameraForm_ProgressRestoring {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_ProgressRestoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restaurar a partir do arquivo....
        /// </summary>
        internal static string UpdateIPCameraForm_RestoreBtn {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmar restaurar.
        /// </summary>
        internal static string UpdateIPCameraForm_RestoreDialogCaption {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreDialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continuar com a restauração da câmera IP?.
        /// </summary>
        internal static string UpdateIPCameraForm_RestoreDialogMsg {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreDialogMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A tentativa de desafio não foi bem sucedida..
        /// </summary>
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_ChallengeIsUnsuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incapaz de carregar caixa de diálogo..
        /// </summary>
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UnableToLoadDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conta alterar código de acesso.
        /// </summary>
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UserAccountChallengeDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmação da Senha.
        /// </summary>
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redefinir a senha para o usuário [{0}].
        /// </summary>
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Por favor, confirme a senha..
        /// </summary>
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_MissingConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Senha é simples. Não inclui alfabético, numérico, senha não deve ser nenhum dos últimos [{0}].
        /// </summary>
        internal static string UserAccountResetDialog_PasswordIsTooSimple {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordIsTooSimple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Senha e de confirmação da senha não correspondem..
        /// </summary>
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordNotMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Senha atual foi encontrado na lista de senhas última [{0}].
        /// </summary>
        internal static string UserAccountResetDialog_PasswordRecycleException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordRecycleException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incapaz de carregar caixa de diálogo..
        /// </summary>
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UnableToLoadDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conta Redefinir Senha.
        /// </summary>
        internal static string UserAccountResetDialog_UserAccountResetDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UserAccountResetDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome de usuário é não exclusivo. Escolha um nome de usuário único..
        /// </summary>
        internal static string UserAccountResetDialog_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UserNameIsNotUniqueException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Você não tem permissão para adicionar um novo usuário..
        /// </summary>
        internal static string UserMgmtTab_AddUserNoPermission {
            get {
                return ResourceManager.GetString("UserMgmtTab_AddUserNoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmar a exclusão de usuário (s) selecionado?.
        /// </summary>
        internal static string UserMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString("UserMgmtTab_ConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome de usuário é não exclusivo. O nome de usuário deve ser único..
        /// </summary>
        internal static string UserMgmtTab_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserMgmtTab_UserNameIsNotUniqueException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min valor não deve ser maior do que o [{0}] valor..
        /// </summary>
        internal static string ValidationProvider_MinValMustNotBeGreater {
            get {
                return ResourceManager.GetString("ValidationProvider_MinValMustNotBeGreater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [{0}] validar não é suportada atualmente..
        /// </summary>
        internal static string ValidationProvider_NotSupported {
            get {
                return ResourceManager.GetString("ValidationProvider_NotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A senha é necessária.
        /// </summary>
        internal static string ValidationProvider_PasswordRequired {
            get {
                return ResourceManager.GetString("ValidationProvider_PasswordRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falha na validação Regex..
        /// </summary>
        internal static string ValidationProvider_RegExValidationException {
            get {
                return ResourceManager.GetString("ValidationProvider_RegExValidationException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome de usuário é necessário.
        /// </summary>
        internal static string ValidationProvider_UsernameRequired {
            get {
                return ResourceManager.GetString("ValidationProvider_UsernameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome de usuário deve ser maior que 4.
        /// </summary>
        internal static string ValidationProvider_UsernameTooShort {
            get {
                return ResourceManager.GetString("ValidationProvider_UsernameTooShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controles.
        /// </summary>
        internal static string ValidationRulesDesignForms_ControlsLabel {
            get {
                return ResourceManager.GetString("ValidationRulesDesignForms_ControlsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nõo porae, permissão escritura insuficiente no caminho de destino especificado..
        /// </summary>
        internal static string VideoExport_InsufficientWritePermissionOnTargetPath {
            get {
                return ResourceManager.GetString("VideoExport_InsufficientWritePermissionOnTargetPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incapaz de criar diretório..
        /// </summary>
        internal static string VideoExport_UnableToCreateDirectory {
            get {
                return ResourceManager.GetString("VideoExport_UnableToCreateDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to §Insta Replay.
        /// </summary>
        internal static string VideoPlayer_Closed {
            get {
                return ResourceManager.GetString("VideoPlayer_Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conectando.
        /// </summary>
        internal static string VideoPlayer_Connecting {
            get {
                return ResourceManager.GetString("VideoPlayer_Connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to §Falhou.
        /// </summary>
        internal static string VideoPlayer_Error {
            get {
                return ResourceManager.GetString("VideoPlayer_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to avanço rápido.
        /// </summary>
        internal static string VideoPlayer_FastForward {
            get {
                return ResourceManager.GetString("VideoPlayer_FastForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quadro avançando.
        /// </summary>
        internal static string VideoPlayer_FrameAdvancing {
            get {
                return ResourceManager.GetString("VideoPlayer_FrameAdvancing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quadro rebobinando.
        /// </summary>
        internal static string VideoPlayer_FrameReversing {
            get {
                return ResourceManager.GetString("VideoPlayer_FrameReversing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reproduzir 5 segundo do Buffer.
        /// </summary>
        internal static string VideoPlayer_InstantReplayToolTip {
            get {
                return ResourceManager.GetString("VideoPlayer_InstantReplayToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abrindo.
        /// </summary>
        internal static string VideoPlayer_Opening {
            get {
                return ResourceManager.GetString("VideoPlayer_Opening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pausado.
        /// </summary>
        internal static string VideoPlayer_Paused {
            get {
                return ResourceManager.GetString("VideoPlayer_Paused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant Replay.
        /// </summary>
        internal static string VideoPlayer_Playback {
            get {
                return ResourceManager.GetString("VideoPlayer_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gravada não Disponível.
        /// </summary>
        internal static string VideoPlayer_RecordedDataUnavailable {
            get {
                return ResourceManager.GetString("VideoPlayer_RecordedDataUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gravada (Pausado).
        /// </summary>
        internal static string VideoPlayer_RecordedPaused {
            get {
                return ResourceManager.GetString("VideoPlayer_RecordedPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebobinando.
        /// </summary>
        internal static string VideoPlayer_Rewinding {
            get {
                return ResourceManager.GetString("VideoPlayer_Rewinding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to §Sequence.
        /// </summary>
        internal static string VideoPlayer_Sequencing_Tooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_Sequencing_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Perda de Vídeo.
        /// </summary>
        internal static string VideoPlayer_VideoLoss {
            get {
                return ResourceManager.GetString("VideoPlayer_VideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The permissions for current session are not sufficient to perform the operation..
        /// </summary>
        internal static string ViewDiagnostic_PermissionDenied {
            get {
                return ResourceManager.GetString("ViewDiagnostic_PermissionDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechando o bloco de vídeo..
        /// </summary>
        internal static string ViewerGridLayout_ClosingVideoTile {
            get {
                return ResourceManager.GetString("ViewerGridLayout_ClosingVideoTile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossível lançar o reprodutor de vídeo, como o limite de consumo máximo de CPU [{0}%] é alcançado..
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to §Unable to Launch Video Player as the maximum CPU usage limit ({0}%) is reached..
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimitReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum video can be launched is [{0}], as the default limit is set to [{1}] in the app.config file..
        /// </summary>
        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incapaz de abrir o reprodutor de vídeo..
        /// </summary>
        internal static string ViewerGridLayout_UnableToOpenVideoPlayer {
            get {
                return ResourceManager.GetString("ViewerGridLayout_UnableToOpenVideoPlayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmar Fechar Tudo.
        /// </summary>
        internal static string ViewerPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString("ViewerPanel_ConfirmCloseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modo não encontrado [{0}].
        /// </summary>
        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString("ViewerPanel_LayoutModeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [{0}] não é suportada atualmente..
        /// </summary>
        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString("ViewerPanel_NotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternar entre Maximizar Visão e Normal.
        /// </summary>
        internal static string ViewerPanel_ToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleMaximizeViewAndNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternar entre visão única e normal.
        /// </summary>
        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleSingleViewAndNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar Fechar Todas as Janelas.
        /// </summary>
        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString("ViewerPanel_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 1x1.
        /// </summary>
        internal static string ViewerPanel_View1x1 {
            get {
                return ResourceManager.GetString("ViewerPanel_View1x1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 2x2.
        /// </summary>
        internal static string ViewerPanel_View2x2 {
            get {
                return ResourceManager.GetString("ViewerPanel_View2x2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 3x3.
        /// </summary>
        internal static string ViewerPanel_View3x3 {
            get {
                return ResourceManager.GetString("ViewerPanel_View3x3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 4x4.
        /// </summary>
        internal static string ViewerPanel_View4x4 {
            get {
                return ResourceManager.GetString("ViewerPanel_View4x4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 5x5.
        /// </summary>
        internal static string ViewerPanel_View5x5 {
            get {
                return ResourceManager.GetString("ViewerPanel_View5x5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualização personalizada.
        /// </summary>
        internal static string ViewerPanel_ViewCustomLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personalizar Visualização Lado a Lado.
        /// </summary>
        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomTileLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizador.
        /// </summary>
        internal static string ViewerPanel_Viewer {
            get {
                return ResourceManager.GetString("ViewerPanel_Viewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 1.
        /// </summary>
        internal static string ViewerPanel_ViewOption1 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 16.
        /// </summary>
        internal static string ViewerPanel_ViewOption16 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 25.
        /// </summary>
        internal static string ViewerPanel_ViewOption25 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 4.
        /// </summary>
        internal static string ViewerPanel_ViewOption4 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar 9.
        /// </summary>
        internal static string ViewerPanel_ViewOption9 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remover visão personalizada confirmar?.
        /// </summary>
        internal static string ViewerPanelCustomView_ConfirmRemove {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ConfirmRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualização Personalizada.
        /// </summary>
        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_CustomView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualização.
        /// </summary>
        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualização personalizada [{0}] carregada à frente [{1}]..
        /// </summary>
        internal static string ViewerPanelCustomView_LoadedCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadedCustomView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carregando a visualização personalizada [{0}]....
        /// </summary>
        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadingCustomView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salvar.
        /// </summary>
        internal static string ViewerPanelCustomView_Save {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ação visão personalizada não tratado [{0}]..
        /// </summary>
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_UnhandledCustomViewAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar o nome não é exclusivo!.
        /// </summary>
        internal static string ViewerPanelCustomView_ViewIsNotUnique {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ViewIsNotUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizar não renomeado porque o nome da visualização [{0}] não é exclusivo..
        /// </summary>
        internal static string ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Por favor, instale a nova versão do Cliente Genetec Navigator.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A nova versão do Cliente Genetec Navigator é obrigatória para acessar o VMS..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to O cliente é a versão antiga e incompatível, por favor, faça o download e instale a mais recente.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Por favor, atualize o cliente.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fwd_1100_20_1/TruNav™ Client 1.1 SP20.exe.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fwd_1100_21_0/TruNav™ Client 1.1 SP21.exe.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fwd_1100_21_0/.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_LATEST {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_LATEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to O cliente é a versão antiga e incompatível, por favor, faça o download @ e instale a mais recente.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Por favor, faça o download e instale a versão mais recente de TruNav™ Client @, se necessário, desinstale a V1.1 e V2.0 primeiro.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passo 1.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caso não tenha nenhuma versão do TruNav™ Client V1.1 ou V1.2 instalada, por favor, ignore e passe para o Passo 3.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passo 2.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No painel de controle, remova o &apos;Genetec Client&apos;, &apos;Genetec Navigator&apos;, &apos;Genetec LPR&apos; e &apos;Genetec SDK&apos;- versão 1007..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passo 3.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faça o download e inicie a instalação da nova versão do cliente..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passo 4.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Por favor, faça o download e instale a mais recente versão do Cliente Genetec Navigator necessário.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servidor Principal: {0}, App Servidor Versão {1}, Publish Servers: {2}.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_HOTFIX_INFO {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_HOTFIX_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Por favor corrigir os erros antes de aplicar alterações..
        /// </summary>
        internal static string XFormConfigPanel_PleaseCorrect {
            get {
                return ResourceManager.GetString("XFormConfigPanel_PleaseCorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ocorreu uma exceção: {0}.
        /// </summary>
        internal static string XFormMenu_Exception {
            get {
                return ResourceManager.GetString("XFormMenu_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desligado.
        /// </summary>
        internal static string XFORMS_DURATIONSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DURATIONSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DVMRE®.
        /// </summary>
        internal static string XFORMS_DVMRE__ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 60 PPS (16 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__0060_PPS___16_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0060_PPS___16_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 75 PPS (13 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__0075_PPS___13_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0075_PPS___13_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 93 PPS (10 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__0093_PPS___10_SPP_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0093_PPS___10_SPP_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 Ano 0 PPS (80 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__012____PPS___80_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__012____PPS___80_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15 Ano 0 PPS (66 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__015____PPS___66_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__015____PPS___66_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18 Ano 0 PPS (53 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__018____PPS___53_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__018____PPS___53_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 25 Ano 0 PPS (40 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__025____PPS___40_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__025____PPS___40_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30 Ano 0 PPS (33 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__030____PPS___33_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__030____PPS___33_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 37 Ano 0 PPS (26 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__037____PPS___26_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__037____PPS___26_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50 Ano 0 PPS (20 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__050____PPS___20_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__050____PPS___20_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 60 Ano 0 PPS (16 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__060__PPS___16_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__060__PPS___16_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 75 Ano 0 PPS (13 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__075__PPS___13_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__075__PPS___13_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 - 0 PPS (10 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__10____PPS___10_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__10____PPS___10_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 - 0 PPS (0,083 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__12____PPS___0083_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12____PPS___0083_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 - 0 PPS (83 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__12____PPS___083_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12____PPS___083_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 Hora.
        /// </summary>
        internal static string XFORMS_DVMRE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15 - 0 PPS (66 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__15____PPS___066_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__15____PPS___066_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20 - 0 PPS (50 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__20____PPS___050_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__20____PPS___050_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24 - 0 PPS (41 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__24____PPS___041_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__24____PPS___041_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24 Hora.
        /// </summary>
        internal static string XFORMS_DVMRE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__24_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30 - 0 PPS (33 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__30____PPS___033_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__30____PPS___033_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 40 - 0 PPS (25 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__40____PPS___025_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__40____PPS___025_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 60 - 0 PPS (16 SPP).
        /// </summary>
        internal static string XFORMS_DVMRE__60____PPS___016_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__60____PPS___016_SPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registro de Atividade taxa (PPS).
        /// </summary>
        internal static string XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atividade.
        /// </summary>
        internal static string XFORMS_DVMRE__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ACTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarme de Ação.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Durações de Alarme.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Habilitar Alarme / Desabilitar.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada de Alarme.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarme de Bloquear.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_LATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarme Macro.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modo de gravação do Alarme.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taxa de gravação do Alarme (PPS).
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_RECORD_RATEPPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo de Alarme.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID do Alarme.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARMID_ALARMS_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARMID_ALARMS_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarmes.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E.
        /// </summary>
        internal static string XFORMS_DVMRE__AND {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arquivar alarmes.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arquivar bloqueio.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurar arquivo.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Áudio.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurar áudio.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S.
        /// </summary>
        internal static string XFORMS_DVMRE__AUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modo de exclusão automática.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desativar automaticamente.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desative automaticamente agora.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE_NOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE_NOW", resourceCulture);
            }
        }
    }
}
