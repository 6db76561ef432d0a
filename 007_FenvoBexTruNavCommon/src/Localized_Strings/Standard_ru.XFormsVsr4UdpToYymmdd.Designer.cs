#pragma warning disable 1591

namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан при помощи StronglyTypedResourceBuilder
    // класса с помощью таких средств, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Standard_ru {
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на UDP.
        /// </summary>
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на "Разблокировать:0/1".
        /// </summary>
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на Интервал обновления.
        /// </summary>
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на США.
        /// </summary>
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на "[VLoss] Потеря видеосигнала: кнопка действия вызывает потерю:".
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на Потеря видеосигнала: действия:.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на Потеря видеосигнала - сирена:.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на Однократная запись.
        /// </summary>
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на Выкл..
        /// </summary>
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованных строк, похожих на ГГММДД.
        /// </summary>
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
