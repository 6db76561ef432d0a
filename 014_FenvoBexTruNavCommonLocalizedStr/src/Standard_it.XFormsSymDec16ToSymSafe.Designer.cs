namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   Una classe fortemente tipizzata di risorse che consente, tra l’altro, di cercare stringhe localizzate.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite un tool quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro modificare il file con estensione ResX ed eseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Standard_it {
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dispari
        /// </summary>
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Off
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a OFF
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Un volta al giorno
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Una volta ogni ora
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operatore
        /// </summary>
        internal static string XFORMS_SYMDEC16__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sovrascrivi
        /// </summary>
        internal static string XFORMS_SYMDEC16__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tasto azionato
        /// </summary>
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parità
        /// </summary>
        internal static string XFORMS_SYMDEC16__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Passthrough
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Password
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pelco-D
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pelco-P
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riproduci data/ora
        /// </summary>
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta
        /// </summary>
        internal static string XFORMS_SYMDEC16__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Post-allarme (s)
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Post-evento (s)
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accensione
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accensione del dispositivo
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PPPoE
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accesso PPPoE
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Password PPPoE
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utente PPPoE
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pre-allarme (s)
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pre-evento (s)
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preimpost 1
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preimpost 2
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preimpost 3
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preimpost 4
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preimpost.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Protezione
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Protocollo
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PTZ Abilitato
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preimpost PTZ
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Qualità
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La qualità deve essere compresa tra 1 e 9
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il range deve essere compreso tra 0 e 99
        /// </summary>
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bit rate
        /// </summary>
        internal static string XFORMS_SYMDEC16__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricevitore
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Canale ricevitore
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta ricevitore
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registra
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modalità Registrazione
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registrazione
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Velocità di riproduzione
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rifiuto
        /// </summary>
        internal static string XFORMS_SYMDEC16__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Audio Remoto
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L’Audio remoto di registrare gli input audio e abilita l’uscita audio per il funzionamento bidirezionale
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_F" +
                        "OR_BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ID controllo remoto
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IP remoto
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riproduci
        /// </summary>
        internal static string XFORMS_SYMDEC16__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Risoluzione
        /// </summary>
        internal static string XFORMS_SYMDEC16__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RS232
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RS422
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RS485
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bus RS485/422 1
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bus RS485/422 2
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RTP over Multicast
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RTP over UDP
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a RTP over UDP, anche in Multicast
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta RTSP
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTSP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTSP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Russia
        /// </summary>
        internal static string XFORMS_SYMDEC16__RUSSIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RUSSIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sab
        /// </summary>
        internal static string XFORMS_SYMDEC16__SAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Saturazione
        /// </summary>
        internal static string XFORMS_SYMDEC16__SATURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SATURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Programmazione
        /// </summary>
        internal static string XFORMS_SYMDEC16__SCHEDULES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SCHEDULES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerca
        /// </summary>
        internal static string XFORMS_SYMDEC16__SEARCH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sicurezza
        /// </summary>
        internal static string XFORMS_SYMDEC16__SECURITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SECURITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona Tutto
        /// </summary>
        internal static string XFORMS_SYMDEC16__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasmettitore
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Canale trasmettitore
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENDER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta trasmettitore
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENDER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sensibilità
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SEP
        /// </summary>
        internal static string XFORMS_SYMDEC16__SEP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seriale
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Comunicazione Seriale
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL_COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_COMMUNICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Passthrough seriale
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL_PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta Seriale
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome server
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERVER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERVER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accesso Assistenza
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERVICE_LOGIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERVICE_LOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Servizi
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERVICES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERVICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme silenzioso
        /// </summary>
        internal static string XFORMS_SYMDEC16__SILENT_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SILENT_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Le dimensioni Maggior e Minore devono essere compreso tra 0 e 250
        /// </summary>
        internal static string XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMTP Authentication
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_AUTHENTICATION_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_AUTHENTICATION_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMTP Password
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Server SMTP
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMTP SSL
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_SSL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMTP User Name
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Da
        /// </summary>
        internal static string XFORMS_SYMDEC16__SOURCE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SOURCE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La data di inizio deve essere compresa tra 1/01/2000 e 31/12/2069.
        /// </summary>
        internal static string XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Comincia il
        /// </summary>
        internal static string XFORMS_SYMDEC16__START_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__START_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Statico
        /// </summary>
        internal static string XFORMS_SYMDEC16__STATIC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STATIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stop Bit
        /// </summary>
        internal static string XFORMS_SYMDEC16__STOP_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STOP_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta del Flusso
        /// </summary>
        internal static string XFORMS_SYMDEC16__STREAM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STREAM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Streaming
        /// </summary>
        internal static string XFORMS_SYMDEC16__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Protocollo di Streaming
        /// </summary>
        internal static string XFORMS_SYMDEC16__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sottorete
        /// </summary>
        internal static string XFORMS_SYMDEC16__SUBNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SUBNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dom
        /// </summary>
        internal static string XFORMS_SYMDEC16__SUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Symprotocol
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYMPROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYMPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sistema
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarmi di sistema
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notifica di sistema
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dimensione Obiettivo
        /// </summary>
        internal static string XFORMS_SYMDEC16__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a TCP
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a TCP, anche in Multicast
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a TCP Only
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inserimento Testo
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_INSERTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo di attesa testo (minuti)
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gio
        /// </summary>
        internal static string XFORMS_SYMDEC16__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Formato orario
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fuso Orario
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Data/Ora
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Timeout Inattività
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Timeout inattività/pausa (s)
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Time-Out inattività (sec)
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo
        /// </summary>
        internal static string XFORMS_SYMDEC16__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a a
        /// </summary>
        internal static string XFORMS_SYMDEC16__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasparente
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trigger
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRIGGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRIGGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mar
        /// </summary>
        internal static string XFORMS_SYMDEC16__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Due volte al giorno
        /// </summary>
        internal static string XFORMS_SYMDEC16__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo
        /// </summary>
        internal static string XFORMS_SYMDEC16__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a TZO
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impostazioni TZO
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a UDP
        /// </summary>
        internal static string XFORMS_SYMDEC16__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unità”a”Unità
        /// </summary>
        internal static string XFORMS_SYMDEC16__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UNIT2UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a USA
        /// </summary>
        internal static string XFORMS_SYMDEC16__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a user name
        /// </summary>
        internal static string XFORMS_SYMDEC16__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome utente
        /// </summary>
        internal static string XFORMS_SYMDEC16__USERNAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Perdita video
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_LOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta video
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mer
        /// </summary>
        internal static string XFORMS_SYMDEC16__WED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scrivi una volta
        /// </summary>
        internal static string XFORMS_SYMDEC16__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a XON/XOFF
        /// </summary>
        internal static string XFORMS_SYMDEC16__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__XON_XOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a YYYY/MM/DD
        /// </summary>
        internal static string XFORMS_SYMDEC16__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuno
        /// </summary>
        internal static string XFORMS_SYMDEC16_NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a -
        /// </summary>
        internal static string XFORMS_SYMSAFE__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0 Sec
        /// </summary>
        internal static string XFORMS_SYMSAFE__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__0_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 11 Sec
        /// </summary>
        internal static string XFORMS_SYMSAFE__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__11_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 12 Hour
        /// </summary>
        internal static string XFORMS_SYMSAFE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__12_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1st
        /// </summary>
        internal static string XFORMS_SYMSAFE__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__1ST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 22 sec
        /// </summary>
        internal static string XFORMS_SYMSAFE__22_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__22_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 24 Hour
        /// </summary>
        internal static string XFORMS_SYMSAFE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__24_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 27 sec
        /// </summary>
        internal static string XFORMS_SYMSAFE__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__27_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2CIF
        /// </summary>
        internal static string XFORMS_SYMSAFE__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2nd
        /// </summary>
        internal static string XFORMS_SYMSAFE__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 33 sec
        /// </summary>
        internal static string XFORMS_SYMSAFE__33_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__33_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3rd
        /// </summary>
        internal static string XFORMS_SYMSAFE__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__3RD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4th
        /// </summary>
        internal static string XFORMS_SYMSAFE__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__4TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 55 sec
        /// </summary>
        internal static string XFORMS_SYMSAFE__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__55_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 83 sec
        /// </summary>
        internal static string XFORMS_SYMSAFE__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__83_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Livelli di accesso
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACCESSLEVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACCESSLEVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ACTi 2.0
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACTI_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Regola Video
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADJUST_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Amministratore
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Amministratore
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMINISTRATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMINISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dopo avere modificato questo valore occorre modificare la password nella scheda Connessione Dispositivo
        /// </summary>
        internal static string XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Configurazione allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Input Allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Input/Output Allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Minuti di allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Solo allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme out1
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme out2
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme Group ALARM Alarm Out ID
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Porta allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo del server 1
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo del server 2
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telecamera Allarme
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMCAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMCAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme Input/Output ID
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarmi
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Spegni tutte le luci 
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sempre
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telecamere Analogiche
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Degli ingressi analogici ALARM1
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Degli ingressi analogici ALARM2
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarm IP1
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarm IP2
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Qualsiasi
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Apr
        /// </summary>
        internal static string XFORMS_SYMSAFE__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__APR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Archive
        /// </summary>
        internal static string XFORMS_SYMSAFE__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Audio
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Uscita audio
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ago
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Australia
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a AutoConnect
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modalità di Cancellazione Automatica
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_DELETE_MODE", resourceCulture);
            }
        }
    }
}
