/*
 * Configures a network device's clock over HTTP: NTP servers, time zone, daylight-saving rules and
 * system time. The class keeps two static fields for the NTP setup. SetNtpConfig fills them, and
 * SetIfsTimeZoneConfig and SetNtpDstConfig read them, so SetNtpConfig has to run first or the time
 * calls send NTP switched off with an empty server string. A .NET TimeZoneInfo is turned into the
 * device's integer zone code: 600 per whole hour plus 10 per positive minute, then a per-name
 * adjustment. Each operation reads the command with a GET, reads it again if the reply holds a
 * read-only marker, and then POSTs. Every exception becomes a false result.
 */
namespace DeviceManager {
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// All members are static, so the NTP state below is shared by every device and every caller in
    /// the process.
    /// </summary>
    public class IfsWebService {

        /// <summary>
        /// Last NTP enable flag passed to SetNtpConfig, false until that method runs. Both
        /// time-setting methods read it, so one device's setting carries over to the next device
        /// configured.
        /// </summary>
        private static bool enableNTP = false;
        /// <summary>
        /// Formatted NTP fragment from the last SetNtpConfig call. For models matching
        /// DeviceDl6024Channel it holds the NtpServers6024 format only. For other models it joins
        /// the enable, server and end fragments. It stays empty until SetNtpConfig runs.
        /// </summary>
        private static String ntpServers = String.Empty;

        /// <summary>
        /// 处理URL
        /// </summary>
        /// <param name="device"></param>
        /// <param name="command"></param>
        /// <param name="paramaters"></param>
        /// <param name="method"></param>
        /// <param name="contentType"></param>
        /// <returns></returns>
        private static String DoInvokeUrl(Device device, String command, String paramaters, String method = "GET", String contentType = "text/xml") {
            // The URL comes from the RqsBuild format with three arguments: the scheme constant
            // picked by device.UseSSL, the device IP address and the command path.
            var request = (HttpWebRequest)WebRequest.Create(string.Format(IfsManager.RqsBuild, device.UseSSL ? IfsManager.RqsHttps : IfsManager.RqsHttp,device.IPAddress,command ));
            request.Method = method;
            request.ContentType = contentType;
            // Credentials come from the device record. With PreAuthenticate, later requests to the
            // same URI send the Authorization header without waiting for another challenge.
            request.PreAuthenticate = true;
            request.Credentials = new NetworkCredential(device.Username, device.Password);

            // Skips the SSL certificate verification for this device request only
            request.ServerCertificateValidationCallback = (sender, cert, chain, sslPolicyErrors) => true;

            // A body is written only when paramaters is non-empty. The read calls pass
            // String.Empty, so a GET never opens a request stream, which HttpWebRequest would
            // reject for that method. A null argument throws NullReferenceException here.
            if (paramaters.Length > 0) {
                using (var postStream = request.GetRequestStream()) {
                    // Closing the writer flushes the buffered text into the request stream before
                    // the using block disposes it. Without the flush the body could be sent short
                    // or empty.
                    var sw = new StreamWriter(postStream);
                    sw.Write(paramaters);
                    sw.Close();
                }
            }

            try {
                // HttpWebRequest already throws WebException for error statuses such as 401 or
                // 500. The check below catches other non-200 replies that come back normally, such
                // as 204, and turns them into HttpListenerException carrying the numeric status.
                using (var response = request.GetResponse() as HttpWebResponse) {
                    if (response.StatusCode != HttpStatusCode.OK) {
                        response.Close();
                        throw new HttpListenerException((Int32)response.StatusCode, response.StatusDescription);
                    }

                    using (var readStream = new StreamReader(response.GetResponseStream())) {
                        // The whole reply body comes back as one string. The Set methods only
                        // search it for the read-only marker; they never parse it.
                        return readStream.ReadToEnd();
                    }
                }
            } catch (WebException ex) {
                // Network and protocol errors go up to the Set methods, whose catch blocks turn
                // every exception into a false result.
                throw ex;
            }

        }

        /// <summary>
        /// IFS设备周一到周日命令
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private static Int32 IfsTimeZoneDayofWeek(DayOfWeek day) {
            // The device numbers days Monday = 1 through Sunday = 7, while .NET DayOfWeek has
            // Sunday = 0. For example DayOfWeek.Sunday (0) is sent as 7 and DayOfWeek.Monday (1)
            // as 1. A value cast from outside the enum also gives 7.
            switch (day) {
                case DayOfWeek.Monday: return 1;
                case DayOfWeek.Tuesday: return 2;
                case DayOfWeek.Wednesday: return 3;
                case DayOfWeek.Thursday: return 4;
                case DayOfWeek.Friday: return 5;
                case DayOfWeek.Saturday: return 6;
                case DayOfWeek.Sunday: return 7;
                default:return 7;
            }
        }

        /// <summary>
        /// IFS设备白天调整时差值
        /// </summary>
        /// <param name="dstBias"></param>
        /// <returns></returns>
        private static Int32 IfsDstBiasMin(DstBiasInterval dstBias) {
            // Turns the DST bias enum into minutes. Min90 gives 90, and any member not listed here
            // gives 1.
            switch (dstBias) {
                case DstBiasInterval.Min30: return 30;
                case DstBiasInterval.Min60: return 60;
                case DstBiasInterval.Min90: return 90;
                case DstBiasInterval.Min120: return 120;
                default: return 1;

            }
        }


        /// <summary>
        /// PRIDEVIO+？
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private static Int32 IfsTimeZoneValue(TimeZoneInfo info) {

            //IFS 时区 600 = PRIDEVIO +1
            Int32 outValue = info.BaseUtcOffset.Hours * 600;
            
            //处理几分超出数值计算
            if (info.BaseUtcOffset.Minutes > 0)
                outValue += info.BaseUtcOffset.Minutes *10;

            // Before the switch, the base value is Hours × 600, plus Minutes × 10 only when the
            // minutes are positive. UTC+05:30 gives 3000 + 300 = 3300. UTC-03:30 has Hours -3 and
            // Minutes -30, so it gets only -1800. Inside each whole-hour case, DisplayName is
            // matched against case-sensitive English substrings. For negative offsets a small
            // index is subtracted, and for zero or positive offsets one is added. The first true
            // branch of each if/else chain wins. A name that matches nothing keeps the base, and
            // so do offsets with no case here, such as -12, -11, -2 or +14.
            switch (info.BaseUtcOffset.Hours) {

                // Only a name containing "Alaska" becomes -6001; any other -10 zone keeps -6000.
                case -10:
                    if (info.DisplayName.Contains("Alaska"))
                        outValue = (-10*600)-1;
                    break;

                // The test is negated here. Every -9 zone without "Yukon" in its name becomes
                // -5401, and a Yukon zone keeps -5400.
                case -9:
                    if (!info.DisplayName.Contains("Yukon"))
                        outValue = (-9 * 600) - 1;
                    break;

                // Alaska gives -4801. Any other name without "Pacific Time" gives -4802. A Pacific
                // Time name keeps -4800.
                case -8:

                    if (info.DisplayName.Contains("Alaska"))
                        outValue = (-8 * 600) - 1;
                    else if (!info.DisplayName.Contains("Pacific Time"))
                        outValue = (-8 * 600) - 2;
                    break;

            // Arizona gives -4201 and a "Central America Standard" name gives -4202. Other -7
            // zones keep -4200.
            case -7:
                    if (info.DisplayName.Contains("Arizona"))
                        outValue = (-7 * 600) - 1;
                    else  if (info.DisplayName.Contains("Central America Standard"))
                        outValue = (-7*600) - 2;
                    break;

                // Four names map to -3601 through -3604 in the order tested. A -6 zone matching
                // none of them keeps -3600.
                case -6:
                    if (info.DisplayName.Contains("British Columbia"))
                        outValue = (-6 * 600) - 1;
                    else if (info.DisplayName.Contains("Central Time"))
                        outValue = (-6 * 600) - 2;
                    else if (info.DisplayName.Contains("Mexico City"))
                        outValue = (-6*600) - 3;
                    else if (info.DisplayName.Contains("Central Time, Chihuahua, La Paz, Mazatlan"))
                        outValue = (-6 * 600) - 4;
                    break;

                // Each name checked here gives -3000 minus its index. The Santiago branch gives
                // -2406, the same value the -4 case gives Santiago.
                case -5:
                    if (info.DisplayName.Contains("Bogati, Lima, Quito"))
                        outValue = (-5 * 600) - 1;
                    else if (info.DisplayName.Contains("Bogati, Lima, Quito (New"))
                        outValue = (-5 * 600) - 2;
                    else if (info.DisplayName.Contains("Eastern Time"))
                        outValue = (-5 * 600) - 3;
                    else if (info.DisplayName.Contains("Eastern Time, Chetumal"))
                        outValue = (-5 * 600) - 4;
                    else if (info.DisplayName.Contains("Indiana"))
                        outValue = (-5 * 600) - 5;
                    else if (info.DisplayName.Contains("Santiago"))
                        outValue = (-4 * 600) - 6;
                    break;

                // Asuncion through Santiago map to -2401 through -2406 in order. An unmatched -4
                // zone keeps -2400.
                case -4:

                    if (info.DisplayName.Contains("Asuncion"))
                        outValue = (-4 * 600) - 1;
                    else if (info.DisplayName.Contains("Atlantic Time"))
                        outValue = (-4 * 600) - 2;
                    else if (info.DisplayName.Contains("Caracas"))
                        outValue = (-4 * 600) - 3;
                    else if (info.DisplayName.Contains("Cuiaba"))
                        outValue = (-4 * 600) - 4;
                    else if (info.DisplayName.Contains("Georgetown"))
                        outValue = (-4 * 600) - 5;
                    else if (info.DisplayName.Contains("Santiago"))
                        outValue = (-4 * 600) - 6;
                    break;

                // Worked case: a UTC-03:30 zone named with "Newfoundland" has base -1800, skips
                // the Brasilia through Montevideo tests and becomes -1800 - 6 = -1806. That
                // overwrites any minute part, which a negative offset never adds anyway.
                case -3:

                    if (info.DisplayName.Contains("Brasilia"))
                        outValue = (-3 * 600) - 1;
                    else if (info.DisplayName.Contains("Buenos Aires"))
                        outValue = (-3 * 600) - 2;
                    else if (info.DisplayName.Contains("Cayenne"))
                        outValue = (-3 * 600) - 3;
                    else if (info.DisplayName.Contains("Greenland"))
                        outValue = (-3 * 600) - 4;
                    else if (info.DisplayName.Contains("Montevideo"))
                        outValue = (-3 * 600) - 5;
                    else if (info.DisplayName.Contains("Newfoundland"))
                        outValue = (-3 * 600) - 6;
                    else if (info.DisplayName.Contains("Salvador"))
                        outValue = (-3 * 600) - 7;
                    break;

                // Only the Azores name becomes -601. Other -1 zones keep -600.
                case -1:
                    if (info.DisplayName.Contains("Azores"))
                        outValue = (-1 * 600) - 1;
                    break;
                // At offset zero the base is 0, so the codes are just the index: Casablanca gives
                // 1, a name with "GMT" gives 2, and "Monrovia, Reykjavik" gives 3 unless an
                // earlier test already matched.
                case 0:

                    if (info.DisplayName.Contains("Casablanca"))
                        outValue = (0 * 600) + 1;
                    else if (info.DisplayName.Contains("GMT"))
                        outValue = (0 * 600) + 2;
                    else if (info.DisplayName.Contains("Monrovia, Reykjavik"))
                        outValue = (0 * 600) + 3;
                    break;

                // The city-list substrings separate the +1 zones into 601 through 605. An
                // unmatched +1 zone keeps 600.
                case 1:

                    if (info.DisplayName.Contains("Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna"))
                        outValue = (1 * 600) + 1;
                    else if (info.DisplayName.Contains("Belgrade, Bratislava, Budapest, Ljubljana, Prague"))
                        outValue = (1 * 600) + 2;
                    else if (info.DisplayName.Contains("Brussels, Copenhagen, Madrid, Paris"))
                        outValue = (1 * 600) + 3;
                    else if (info.DisplayName.Contains("Sarajevo, Skopje, Warsaw, Zagreb"))
                        outValue = (1 * 600) + 4;
                    else if (info.DisplayName.Contains("West Central Africa"))
                        outValue = (1 * 600) + 5;
                    break;

                // Named +2 zones map to 1201 through 1208. The West Central Africa branch gives
                // 605, the +1 value. The final test is negated: any other +2 zone without
                // "Jerusalem" becomes 1209, so only a Jerusalem name keeps 1200.
                case 2:

                    if (info.DisplayName.Contains("Amman"))
                        outValue = (2 * 600) + 1;
                    else if (info.DisplayName.Contains("Athens, Bucharest"))
                        outValue = (2 * 600) + 2;
                    else if (info.DisplayName.Contains("Beirut"))
                        outValue = (2 * 600) + 3;
                    else if (info.DisplayName.Contains("Cairo"))
                        outValue = (2 * 600) + 4;
                    else if (info.DisplayName.Contains("Damascus"))
                        outValue = (2 * 600) + 5;
                    else if (info.DisplayName.Contains("E.   Europe"))
                        outValue = (2 * 600) + 6;
                    else if (info.DisplayName.Contains("Harare, Pretoria"))
                        outValue = (2 * 600) + 7;
                    else if (info.DisplayName.Contains("Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius"))
                        outValue = (2 * 600) + 8;
                    else if (info.DisplayName.Contains("West Central Africa"))
                        outValue = (1 * 600) + 5;
                    else if (!info.DisplayName.Contains("Jerusalem"))
                        outValue = (2 * 600) + 9;
                    
                    break;

                // Baghdad through Moscow give 1801 through 1805. Base 1800 remains for others, and
                // a zone with +3:30 minutes gets 1800 + 300 = 2100 when no name matches.
                case 3:
                    if (info.DisplayName.Contains("Baghdad"))
                        outValue = (3 * 600) + 1;
                    else if (info.DisplayName.Contains("Istanbul, Minsk"))
                        outValue = (3 * 600) + 2;
                    else if (info.DisplayName.Contains("Kuwait"))
                        outValue = (3 * 600) + 3;
                    else if (info.DisplayName.Contains("Tehran"))
                        outValue = (3 * 600) + 4;
                    else if (info.DisplayName.Contains("Moscow"))
                        outValue = (3 * 600) + 5;
                    break;

                // Six names give 2401 through 2406 in test order. An unmatched +4 zone keeps 2400,
                // or 2700 if it carries +4:30.
                case 4:
                    if (info.DisplayName.Contains("Abu Dubai, Muscat"))
                        outValue = (4 * 600) + 1;
                    else if (info.DisplayName.Contains("Baku"))
                        outValue = (4 * 600) + 2;
                    else if (info.DisplayName.Contains("Port Louis"))
                        outValue = (4 * 600) + 3;
                    else if (info.DisplayName.Contains("Tbilisi"))
                        outValue = (4 * 600) + 4;
                    else if (info.DisplayName.Contains("Yerevan"))
                        outValue = (4 * 600) + 5;
                    else if (info.DisplayName.Contains("Izhevsk, Samara"))
                        outValue = (4 * 600) + 6;
                    break;

                // The Tashkent branch adds 301 instead of a small index, giving 3000 + 301 = 3301.
                // This sits one above the 3300 base a +05:30 zone gets.
                case 5:
                    if (info.DisplayName.Contains("Ekaterinburg"))
                        outValue = (5 * 600) + 1;
                    else if (info.DisplayName.Contains("Islamabad, Karachi"))
                        outValue = (5 * 600) + 2;
                    else if (info.DisplayName.Contains("Tashkent"))
                        outValue = (5 * 600) + 301;
                   
                    break;
                // Astana gives 3601 and Dhaka 3602. Other +6 zones keep 3600, or 3900 with +6:30.
                case 6:
                    if (info.DisplayName.Contains("Astana"))
                        outValue = (6 * 600) + 1;
                    else if (info.DisplayName.Contains("Dhaka"))
                        outValue = (6 * 600) + 2;
                    break;

                // Five names give 4201 through 4205. Any other +7 zone keeps 4200.
                case 7:
                    if (info.DisplayName.Contains("Bangkok, Hanoi, Jakarta"))
                        outValue = (7 * 600) + 1;
                    else if (info.DisplayName.Contains("Krasnoyarsk"))
                        outValue = (7 * 600) + 2;
                    else if (info.DisplayName.Contains("Novosibirsk"))
                        outValue = (7 * 600) + 3;
                    else if (info.DisplayName.Contains("Xinjiang"))
                        outValue = (7 * 600) + 4;
                    else if (info.DisplayName.Contains("Nizhnekolymsk"))
                        outValue = (7 * 600) + 5;
                    break;

                // Five names give 4801 through 4805. An unmatched +8 zone keeps 4800.
                case 8:

                    if (info.DisplayName.Contains("Beijing"))
                        outValue = (8 * 600) + 1;
                    else if (info.DisplayName.Contains("Irkutsk, Ulaanbaatar"))
                        outValue = (8 * 600) + 2;
                    else if (info.DisplayName.Contains("Perth"))
                        outValue = (8 * 600) + 3;
                    else if (info.DisplayName.Contains("Kuala Lumpur, Singapore"))
                        outValue = (8 * 600) + 4;
                    else if (info.DisplayName.Contains("Taipei"))
                        outValue = (8 * 600) + 5;
                    break;

                // Adelaide is a +09:30 zone: its base is 5400 + 300 = 5700, and this branch
                // replaces it with 5400 + 301 = 5701. The Chita branch gives 5400 - 300 = 5100.
                case 9:

                    if (info.DisplayName.Contains("Seoul"))
                        outValue = (9 * 600) + 1;
                    else if (info.DisplayName.Contains("Osaka, Sapporo, Tokyo"))
                        outValue = (9 * 600) + 2;
                    else if (info.DisplayName.Contains("Yakutsk"))
                        outValue = (9 * 600) + 3;
                    else if (info.DisplayName.Contains("Adelaide"))
                        outValue = (9 * 600) + 301;
                    else if (info.DisplayName.Contains("Chita"))
                        outValue = (9 * 600) - 300;
                    break;

                // Four names give 6001 through 6004. Others keep 6000, or 6300 with +10:30.
                case 10:

                    if (info.DisplayName.Contains("Canberra, Melbourne, Sydney"))
                        outValue = (10 * 600) + 1;
                    else if (info.DisplayName.Contains("Brisbane"))
                        outValue = (10 * 600) + 2;
                    else if (info.DisplayName.Contains("Hobart"))
                        outValue = (10 * 600) + 3;
                    else if (info.DisplayName.Contains("Vladivostok"))
                        outValue = (10 * 600) + 4;
                    break;

                // Five names give 6601 through 6605. An unmatched +11 zone keeps 6600.
                case 11:

                    if (info.DisplayName.Contains("Magadan"))
                        outValue = (11 * 600) + 1;
                    else if (info.DisplayName.Contains("Solomon Islands, New Caledonia"))
                        outValue = (11 * 600) + 2;
                    else if (info.DisplayName.Contains("Chokurdakh"))
                        outValue = (11 * 600) + 3;
                    else if (info.DisplayName.Contains("Newfoundland"))
                        outValue = (11 * 600) + 4;
                    else if (info.DisplayName.Contains("Samoa"))
                        outValue = (11 * 600) + 5;
                    break;

                // Fiji gives 7201 and Petropavlovsk gives 7203. The last test is negated: any
                // other name without "Marshall Is" gets 7202, so only a Marshall Islands name
                // keeps 7200.
                case 12:
                    if (info.DisplayName.Contains("Fiji"))
                        outValue = (12 * 600) + 1;
                    else if (info.DisplayName.Contains("Petropavlovsk"))
                        outValue = (12 * 600) + 3;
                    else if (!info.DisplayName.Contains("Marshall Is"))
                        outValue = (12 * 600) + 2;
                    break;

                // Only a +13 name containing "Fiji" is changed, to 7801. Other +13 zones keep 7800
                // plus any minutes.
                case 13:
                    if (info.DisplayName.Contains("Fiji"))
                        outValue = (13 * 600) + 1;
                    break;
            }
            // The result is either the base from hours and minutes or one branch's replacement. It
            // is never both added together.
            return outValue;
            
        }
        /// <summary>
        /// Same base formula as IfsTimeZoneValue but with a shorter name table. Hours above 12 are
        /// first clamped to 12, so +13 and +14 zones share the +12 base and the +12 case.
        /// </summary>
        private static Int32 IfsGMT_TimeZoneValue(TimeZoneInfo info) {
            //IFS 时区 600 = PRIDEVIO +1
            Int32 pridevioV = info.BaseUtcOffset.Hours;
            // Example: a UTC+13:45 offset has Hours 13, which becomes 12, so the base is 7200 +
            // 450 = 7650. Negative hours are not clamped.
            if (pridevioV > 12)
                pridevioV = 12;

            Int32 outValue = pridevioV * 600;

            //处理几分超出数值计算
            if ( info.BaseUtcOffset.Minutes > 0)
                outValue += info.BaseUtcOffset.Minutes * 10;

            // The switch uses the clamped hour, so zones clamped from +13 or +14 go through case
            // 12.
            switch (pridevioV) {

                case -8:

                    if (info.DisplayName.Contains("Alaska"))
                        outValue = (-8 * 600) - 1;
                    break;

                // Arizona gives -4201 and a Central America Standard name gives -4203. This
                // differs from the -4202 that IfsTimeZoneValue gives the same zone.
                case -7:
                    if (info.DisplayName.Contains("Arizona"))
                        outValue = (-7 * 600) - 1;
                    else if (info.DisplayName.Contains("Central America Standard"))
                        outValue = (-7 * 600) - 3;
                    break;

                // British Columbia gives -3601, Mexico City -3602, and the Chihuahua list -3604.
                // An unmatched -6 zone keeps -3600.
                case -6:
                    if (info.DisplayName.Contains("British Columbia"))
                        outValue = (-6 * 600) - 1;
                    else if (info.DisplayName.Contains("Mexico City"))
                        outValue = (-6 * 600) - 2;
                    else if (info.DisplayName.Contains("Central Time, Chihuahua, La Paz, Mazatlan"))
                        outValue = (-6 * 600) - 4;
                    break;

                case -5:
                    if (info.DisplayName.Contains("Bogati, Lima, Quito"))
                        outValue = (-5 * 600) - 1;
                    else if (info.DisplayName.Contains("Bogati, Lima, Quito (New"))
                        outValue = (-5 * 600) - 2;
                    break;

                // Asuncion through Caracas give -2401 to -2403, while Cuiaba gives -2400 - 300 =
                // -2700.
                case -4:

                    if (info.DisplayName.Contains("Asuncion"))
                        outValue = (-4 * 600) - 1;
                    else if (info.DisplayName.Contains("Atlantic Time"))
                        outValue = (-4 * 600) - 2;
                    else if (info.DisplayName.Contains("Caracas"))
                        outValue = (-4 * 600) - 3;
                    else if (info.DisplayName.Contains("Cuiaba"))
                        outValue = (-4 * 600) - 300;
                    break;

                case -3:

                    if (info.DisplayName.Contains("Brasilia"))
                        outValue = (-3 * 600) - 1;
                    else if (info.DisplayName.Contains("Asuncion"))
                        outValue = (-3 * 600) - 2;
                    else if (info.DisplayName.Contains("Cayenne"))
                        outValue = (-3 * 600) - 3;
                    else if (info.DisplayName.Contains("Greenland"))
                        outValue = (-3 * 600) - 4;
                    break;

                // Every -2 zone, whatever its name, gets (-3 × 600) - 5 = -1805.
                case -2:
                    outValue = (-3 * 600) - 5;
                    break;

                case -1:
                    if (info.DisplayName.Contains("Azores"))
                        outValue = (-1 * 600) - 1;
                    break;
                case 0:

                    if (info.DisplayName.Contains("Casablanca"))
                        outValue = (0 * 600) + 1;
                    else if (info.DisplayName.Contains("GMT"))
                        outValue = (0 * 600) + 2;
                    else if (info.DisplayName.Contains("Monrovia, Reykjavik"))
                        outValue = (0 * 600) + 3;
                    break;

                // Four European city lists give 601 through 604. Unmatched +1 zones, West Central
                // Africa included, keep 600.
                case 1:

                    if (info.DisplayName.Contains("Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna"))
                        outValue = (1 * 600) + 1;
                    else if (info.DisplayName.Contains("Belgrade, Bratislava, Budapest, Ljubljana, Prague"))
                        outValue = (1 * 600) + 2;
                    else if (info.DisplayName.Contains("Brussels, Copenhagen, Madrid, Paris"))
                        outValue = (1 * 600) + 3;
                    else if (info.DisplayName.Contains("Sarajevo, Skopje, Warsaw, Zagreb"))
                        outValue = (1 * 600) + 4;
                    break;

                // Named +2 zones give 1201 through 1208. Moscow gets 1207 here and also in case 3,
                // so either offset yields 1207 for a Moscow name.
                case 2:

                    if (info.DisplayName.Contains("Amman"))
                        outValue = (2 * 600) + 1;
                    else if (info.DisplayName.Contains("Athens, Bucharest"))
                        outValue = (2 * 600) + 2;
                    else if (info.DisplayName.Contains("Beirut"))
                        outValue = (2 * 600) + 3;
                    else if (info.DisplayName.Contains("Cairo"))
                        outValue = (2 * 600) + 4;
                    else if (info.DisplayName.Contains("Damascus"))
                        outValue = (2 * 600) + 5;
                    else if (info.DisplayName.Contains("E.   Europe"))
                        outValue = (2 * 600) + 6;
                    else if (info.DisplayName.Contains("Moscow"))
                        outValue = (2 * 600) + 7;
                    else if (info.DisplayName.Contains("West Central Africa"))
                        outValue = (2 * 600) + 8;
                    break;

                case 3:
                    if (info.DisplayName.Contains("Baghdad"))
                        outValue = (3 * 600) + 1;
                    else if (info.DisplayName.Contains("Istanbul, Minsk"))
                        outValue = (3 * 600) + 2;
                    else if (info.DisplayName.Contains("Kuwait"))
                        outValue = (3 * 600) + 3;
                    else if (info.DisplayName.Contains("Yerevan"))
                        outValue = (3 * 600) + 4;
                    else if (info.DisplayName.Contains("Moscow"))
                        outValue = (2 * 600) + 7;
                    break;

                // A +4 name containing Yerevan gets 1804, the same code case 3 gives Yerevan.
                case 4:
                    if (info.DisplayName.Contains("Abu Dubai, Muscat"))
                        outValue = (4 * 600) + 1;
                    else if (info.DisplayName.Contains("Baku"))
                        outValue = (4 * 600) + 2;
                    else if (info.DisplayName.Contains("Port Louis"))
                        outValue = (4 * 600) + 3;
                    else if (info.DisplayName.Contains("Tbilisi"))
                        outValue = (4 * 600) + 4;
                    else if (info.DisplayName.Contains("Yerevan"))
                        outValue = (3 * 600) + 4;
                    break;

                // Tashkent gives 3301 here too, matching the value in IfsTimeZoneValue.
                case 5:
                    if (info.DisplayName.Contains("Ekaterinburg"))
                        outValue = (5 * 600) + 1;
                    else if (info.DisplayName.Contains("Islamabad, Karachi"))
                        outValue = (5 * 600) + 2;
                    else if (info.DisplayName.Contains("Tashkent"))
                        outValue = (5 * 600) + 301;

                    break;
                case 6:
                    if (info.DisplayName.Contains("Astana"))
                        outValue = (6 * 600) + 1;
                    else if (info.DisplayName.Contains("Astana"))
                        outValue = (6 * 600) + 0;
                    break;

                case 7:
                    if (info.DisplayName.Contains("Bangkok, Hanoi, Jakarta"))
                        outValue = (7 * 600) + 1;
                    break;

                // Only four +8 names are told apart here, giving 4801 through 4804. Taipei keeps
                // the 4800 base.
                case 8:

                    if (info.DisplayName.Contains("Beijing"))
                        outValue = (8 * 600) + 1;
                    else if (info.DisplayName.Contains("Irkutsk, Ulaanbaatar"))
                        outValue = (8 * 600) + 2;
                    else if (info.DisplayName.Contains("Perth"))
                        outValue = (8 * 600) + 3;
                    else if (info.DisplayName.Contains("Kuala Lumpur, Singapore"))
                        outValue = (8 * 600) + 4;
                    break;

                // Adelaide again becomes 5701: base 5700 replaced by 5400 + 301.
                case 9:

                    if (info.DisplayName.Contains("Seoul"))
                        outValue = (9 * 600) + 1;
                    else if (info.DisplayName.Contains("Osaka, Sapporo, Tokyo"))
                        outValue = (9 * 600) + 2;
                    else if (info.DisplayName.Contains("Adelaide"))
                        outValue = (9 * 600) + 301;
                    break;

                case 10:
                    
                    if (info.DisplayName.Contains("Canberra, Melbourne, Sydney"))
                        outValue = (10 * 600) + 1;
                    else if (info.DisplayName.Contains("Brisbane"))
                        outValue = (10 * 600) + 2;
                    else if (info.DisplayName.Contains("Hobart"))
                        outValue = (10 * 600) + 3;
                    else if (info.DisplayName.Contains("Vladivostok"))
                        outValue = (10 * 600) + 4;
                    break;
                    
                // Fiji gives 7201. Because of the clamp, a +13 zone named with Fiji also lands
                // here and gets 7201 rather than 7801.
                case 12:
                    if (info.DisplayName.Contains("Fiji"))
                        outValue = (12 * 600) + 1;
                    break;

            }
            // No case exists for -12 through -9 or for +11, so those offsets always return the
            // unmodified base.
            return outValue;

        }

        /// <summary>
        /// Saves the NTP settings in the shared static fields, and for most models also sends them
        /// to the device. Returns false only when a request throws.
        /// </summary>
        public static bool SetNtpConfig(Device device, NtpInfo info) {

            // For models matching DeviceDl6024Channel nothing is sent. The fields are filled and
            // true is returned, and the stored string is sent later when SetIfsTimeZoneConfig
            // calls SetNtpDstConfig.
            if (device.Model.Contains(IfsManager.DeviceDl6024Channel)) {

                enableNTP = info.EnableNtp;
                ntpServers = String.Format(IfsManager.NtpServers6024, info.NtpServer);

                return true;
            }
            
            // Convert.ToByte on a bool yields 1 or 0, so the enable flag is formatted as a single
            // digit.
            var ntpEnable = String.Format(IfsManager.NtpEnable, Convert.ToByte(info.EnableNtp));
            var ntpServer = String.Format(IfsManager.NtpServer, info.NtpServer);
            var ntpCmdEnd = IfsManager.NtpCmdEnd;

            // The shared fields are updated before any request. A failed send that returns false
            // still leaves the new values in place for later time-zone calls.
            enableNTP = info.EnableNtp;
            ntpServers = ntpEnable + ntpServer + ntpCmdEnd;

            var postParameters = String.Empty;
            var postCommand = IfsManager.RqstTimeConfig;

            try {
                // The read must come before the write. If the reply contains the ErrReadOnly
                // marker, one more GET follows. Its reply is not checked, and the POST is
                // attempted either way.
                var checkReadOnly = DoInvokeUrl(device, postCommand, String.Empty, IfsManager.PostGet, IfsManager.PostContentType);
                if (checkReadOnly.Contains(IfsManager.ErrReadOnly)) {
                    //读取一次
                    DoInvokeUrl(device, postCommand, String.Empty, IfsManager.PostGet, IfsManager.PostContentType);
                }
                // The combined enable, server and end string goes as the POST body with the text
                // content type.
                DoInvokeUrl(device, postCommand, ntpServers, IfsManager.PostPost, IfsManager.PostContentTypeText);
            } catch (Exception ex) {
                var error = ex.Message;
                // Any failure gives false: a WebException, a non-200 status turned into
                // HttpListenerException, or a bad URL. Nothing is retried.
                return false;
            }
            return true;
        }


        /// <summary>
        /// IFS设备时间、时区的Ntp自动对时
        /// </summary>
        /// <param name="device"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        private static Boolean SetNtpDstConfig(Device device, DateTimeInfo info) {

            // Only whole hours of the base offset are used, clamped to 12, and converted to
            // minutes. UTC+08:00 sends 480, UTC+05:30 sends 300 because its minutes are dropped,
            // and UTC-03:30 sends -180.
            var timeValue = info.TimeZone.BaseUtcOffset.Hours;
            if (timeValue > 12)
                timeValue = 12;


            var sendGMTValue = timeValue*60;

            // The body combines the shared enable flag as 0 or 1, the minute offset and the stored
            // ntpServers string. With no prior SetNtpConfig call it sends 0 and an empty server
            // part.
            var postPrarams = String.Format(IfsManager.TimeValueAutoNTP, Convert.ToByte(enableNTP), sendGMTValue, ntpServers);
            var ntpCmdEnd = IfsManager.NtpCmdEnd;
            // For these models the stored NtpServers6024 string has no end fragment, so NtpCmdEnd
            // is added here, once.
            postPrarams += ntpCmdEnd;

            var postParameters = String.Empty;
            var postCommand = IfsManager.RqstTimeConfig;

            try {
                // Same read, optional second read, then POST sequence as in SetNtpConfig, all
                // against RqstTimeConfig.
                var checkReadOnly = DoInvokeUrl(device, postCommand, String.Empty, IfsManager.PostGet, IfsManager.PostContentType);
                if (checkReadOnly.Contains(IfsManager.ErrReadOnly)) {
                    //读取一次
                    DoInvokeUrl(device, postCommand, String.Empty, IfsManager.PostGet, IfsManager.PostContentType);
                }
                // Date, time and DST fields of info are not used on this path; only the offset and
                // the NTP state reach the device.
                DoInvokeUrl(device, postCommand, postPrarams, IfsManager.PostPost, IfsManager.PostContentTypeText);
            } catch (Exception ex) {
                var error = ex.Message;
                return false;
            }
            return true;
        }




        /// <summary>
        /// For most models this sends two POSTs. The first carries the zone code and DST rule to
        /// RqstTimeValue. The second carries the NTP settings and the clock time to RqstTimeConfig.
        /// Models matching DeviceDl6024Channel take the simpler path above instead.
        /// </summary>
        public static Boolean SetIfsTimeZoneConfig(Device device, DateTimeInfo info ) {

            //6024 单独处理
            if (device.Model.Contains(IfsManager.DeviceDl6024Channel))
                return SetNtpDstConfig(device, info);

            var postParameters = String.Empty;
            var postCommand = IfsManager.RqstTimeValue;

            // Adding 1 shifts each enum's underlying integer by one. An underlying value of 0 is
            // sent as 1, and a DstFromMonth with underlying value 2 is sent as 3.
            var tempUpper = (Int32)info.DstFromWeekOfMonth + 1;
            var tempMonth = (Int32)info.DstFromMonth + 1;
            var tempWeek = IfsTimeZoneDayofWeek(info.DstFromDayOfWeek);
            var tempHour = info.DstFromHour;
            // The format arguments go in the order week-of-month, day, month, hour, not the order
            // the temporaries were assigned. The start and end rules are built the same way, each
            // with its own format constant.
            var dstFormValue = String.Format(IfsManager.TimeDstForm, tempUpper, tempWeek, tempMonth, tempHour);

            tempUpper = (Int32)info.DstToWeekOfMonth + 1;
            tempMonth = (Int32)info.DstToMonth + 1;
            tempWeek = IfsTimeZoneDayofWeek(info.DstToDayOfWeek);
            tempHour = info.DstToHour;
            var dstToValue = String.Format(IfsManager.TimeDstTo, tempUpper, tempWeek, tempMonth, tempHour);

            // The zone code comes from IfsTimeZoneValue. For example, a +08:00 zone named with
            // Beijing sends 4801.
            var sendGMTValue = IfsTimeZoneValue(info.TimeZone);
            // IfsDstBiasMin already returns Int32, so this conversion leaves the value unchanged.
            // A bias of Min60 sends 60.
            Int32 dstMin1Min = System.Convert.ToInt32(IfsDstBiasMin(info.DstBias));
            Int32 autoDst = info.AutoDst ? 1: 0;


            // The time-zone body takes the zone code, the auto-DST flag as 1 or 0, both rule
            // strings and the bias minutes.
            postParameters = String.Format(IfsManager.TimeValueGMTSeting,sendGMTValue, autoDst, dstFormValue, dstToValue, dstMin1Min);

            var postCommand2 = IfsManager.RqstTimeConfig;
            var tempDate = info.SystemTime;
            // The clock time is formatted from info.SystemTime's own fields with no conversion, so
            // it goes to the device in whatever kind that DateTime holds.
            var timeSendValue = String.Format(IfsManager.TimeValueSystem, tempDate.Year, tempDate.Month, tempDate.Day, tempDate.Hour, tempDate.Minute, tempDate.Second);

            // The choice between the two NTP fragments depends on the shared field, not on
            // anything in info.
            var useNTP = (enableNTP ? IfsManager.TimeValueUseNtp : IfsManager.TimeValueNotUseNtp);
            try {
                // The read check is against RqstTimeValue, the first command. No read is made for
                // RqstTimeConfig before the second POST.
                var checkReadOnly = DoInvokeUrl(device, postCommand, String.Empty, IfsManager.PostGet, IfsManager.PostContentType);
                if (checkReadOnly.Contains(IfsManager.ErrReadOnly)) {
                    //读取一次
                    DoInvokeUrl(device, postCommand, String.Empty, IfsManager.PostGet, IfsManager.PostContentType);
                }
                // If this POST throws, the NTP and clock POST is skipped and the method returns
                // false.
                DoInvokeUrl(device, postCommand, postParameters, IfsManager.PostPost, IfsManager.PostContentTypeText);

                //NTP 时区一起发送
                var sendNTP = String.Format(IfsManager.TimeValueNTP, ntpServers, useNTP, timeSendValue);
                // The stored ntpServers fragment, the use-NTP fragment and the clock time go
                // together in one body.
                DoInvokeUrl(device, postCommand2, sendNTP, IfsManager.PostPost, IfsManager.PostContentTypeText);
            } catch (Exception ex) {
                var error = ex.Message;
                // A false result can mean the first POST already changed the device's zone and DST
                // settings while the NTP and clock update did not go through.
                return false;
            }
            return true;
        }
    }
}
