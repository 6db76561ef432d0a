namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_ru {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Моторная шаровая мельница.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на MTU.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MTU {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MTU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Многоадресная.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Многоадресная только.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Именная служба.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НК.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось выполнить регистрацию в сети.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NET_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сетевой.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сетевое уведомление.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Никогда.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новая Зеландия.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Специальная обработка событий в ночное время.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NIGHT_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NIGHT_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не перезаписывать.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Северная Америка.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уведомление.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка уведомления.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ноя.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на NTP-сервер 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на NTP-сервер 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на NTPUpdateIntevel.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Окт.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Странный.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выключено.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выкл..
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Один раз в день.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Один раз в час .
        /// </summary>
        internal static string XFORMS_SYMSAFE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оператор.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перезаписать.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тон клавиши панели.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Четность.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропустить.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пелко Д.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пелко П.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время и дата воспроизведения.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PostAlarmSecs.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PostAlarmEvents.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включен.
        /// </summary>
        internal static string XFORMS_SYMSAFE__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запуск..
        /// </summary>
        internal static string XFORMS_SYMSAFE__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PPPoE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись PPPoE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль PPPoE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PPPoE-пользователь.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PreAlarmSecs.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PreAlarmEvents.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предустановленный.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предустановленный 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предустановленный.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Защитить.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Протокол.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PTZ включен.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PTZ предустановить.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PTZ предустановить.
        /// </summary>
        internal static string XFORMS_SYMSAFE__PTZ_PRESET_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Качество.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Качество должно быть в диапазоне от 1 до 6.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Качество должно быть в диапазоне от 1 до 999.
        /// </summary>
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Диапазон должен быть в диапазоне от 0 до 99..
        /// </summary>
        internal static string XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скорость.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приемник.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элемент управления получателем.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт приема.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим записи.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скорость воспроизведения записи.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отказ.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешить числовой IP-адрес реле.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаленное аудио.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаленный аудиовыход будет записывать аудио и включить аудиовыход для двунаправленной работы..
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идентификатор удаленного управления.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на IP-адрес удалённого хоста.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повтор.
        /// </summary>
        internal static string XFORMS_SYMSAFE__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешение.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RS232.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RS422.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RS485.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RS485 (422) Bus 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RS485 (422) шина 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Многоадресная рассылка RTP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RTP по UDP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RTP с многоадресной рассылкой и UDP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RTSP-порт.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RTSP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTSP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Россия.
        /// </summary>
        internal static string XFORMS_SYMSAFE__RUSSIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RUSSIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Суббота.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Насыщенность.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SATURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SATURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на расписания.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SCHEDULES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SCHEDULES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SEARCH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Безопасность.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SECURITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SECURITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите вход тревоги для группы....
        /// </summary>
        internal static string XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать все.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправитель.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элемент управления отправителем.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENDER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт отправителя.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENDER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чувствительность.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сентябрь.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SEP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Серийный.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последовательная связь.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL_COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_COMMUNICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последовательный пропуск.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL_PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Серийный порт.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERIAL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя сервера.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Служебный вход.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVICE_LOGIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICE_LOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервисы.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SERVICES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тихая тревога.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SILENT_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SILENT_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер должен быть в диапазоне от 0 до 250..
        /// </summary>
        internal static string XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аутентификация.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_AUTHENTICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_AUTHENTICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервер.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включить SMTPS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_SSL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователь.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SMTP_USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исходный адрес.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SOURCE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SOURCE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата начала должна быть в диапазоне с 01/01/2000 по 12/31/2069..
        /// </summary>
        internal static string XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало на.
        /// </summary>
        internal static string XFORMS_SYMSAFE__START_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статический.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STATIC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STATIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стоп-биты.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STOP_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STOP_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт потоковой передачи.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Потоковая передача.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Метод потоковой передачи.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAMING_METHOD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Потоковая передача.
        /// </summary>
        internal static string XFORMS_SYMSAFE__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подсеть.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SUBNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUBNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Воскресенье.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Протокол.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYMPROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYMPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Система.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системные тревоги.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системное уведомление.
        /// </summary>
        internal static string XFORMS_SYMSAFE__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Целевой размер.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TCP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TCP и многоадресная рассылка.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Только TCP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вставка текста.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_INSERTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тайм-аут текста (мин).
        /// </summary>
        internal static string XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чт.
        /// </summary>
        internal static string XFORMS_SYMSAFE__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формат времени.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TimeoutSec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_OUTSEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_OUTSEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Часовой пояс.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время дата.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таймаут.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таймаут {сек}.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прозрачный.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Триггеры.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TRIGGERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRIGGERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вт.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Два раза в день.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TZO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки TZO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на UDP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Одноранговый.
        /// </summary>
        internal static string XFORMS_SYMSAFE__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UNIT2UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на США.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя пользователя.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользовательский идентификатор.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USER_USER_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_USER_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт управления видео.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Потеря видео.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_LOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видеопорт.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт потоковой передачи видео.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_STREAMING_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Веб.
        /// </summary>
        internal static string XFORMS_SYMSAFE__WEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Написать один раз. .
        /// </summary>
        internal static string XFORMS_SYMSAFE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обмен.
        /// </summary>
        internal static string XFORMS_SYMSAFE__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__XON_XOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ГГГГММДД.
        /// </summary>
        internal static string XFORMS_SYMSAFE__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 10 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__10PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__10PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1200 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__1200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1200KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 12 часов.
        /// </summary>
        internal static string XFORMS_VSR1__12HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__12HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 13 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__13PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__13PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1500 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__1500KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1500KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 150 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__150KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__150KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1750 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__1750KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1750KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 17 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__17PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__17PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 2000 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__2000KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2000KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 200 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__200KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 24 часа.
        /// </summary>
        internal static string XFORMS_VSR1__24HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__24HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 25 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__25PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__25PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 2CIF.
        /// </summary>
        internal static string XFORMS_VSR1__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 300 KBPS.
        /// </summary>
        internal static string XFORMS_VSR1__300KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__300KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 3 кадра в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__3PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__3PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 450 КБПС.
        /// </summary>
        internal static string XFORMS_VSR1__450KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__450KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 50 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__50PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__50PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 5 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__5PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__5PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 600 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__600KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__600KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 6 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__6PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__6PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 8 кадров в секунду.
        /// </summary>
        internal static string XFORMS_VSR1__8PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__8PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 900 Кбит/с.
        /// </summary>
        internal static string XFORMS_VSR1__900KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__900KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активность.
        /// </summary>
        internal static string XFORMS_VSR1__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ACTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расширенные настройки.
        /// </summary>
        internal static string XFORMS_VSR1__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время звонка тревоги.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включение/выключение сигнализации.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Замок тревоги.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_LATCH", resourceCulture);
            }
        }
    }
}
