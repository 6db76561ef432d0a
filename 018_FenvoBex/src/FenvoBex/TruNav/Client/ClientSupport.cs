using System;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FenvoBex.TruNav.Client.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

// Small helpers and constants the navigator, login, address-book and lease code name and that
// exist nowhere, written from their uses. The tree fonts (named through several classes by
// different pieces of the navigator) are all the client's navigator font setting.
namespace FenvoBex.TruNav.Client
{
    /// <summary>The tree's font family and the "device.group" node text format.</summary>
    public static class Locale
    {
        public static string MainListFont => Settings.Default.ServerBrowserFontName;
        public const string DotFormat = "{0}.{1}";
    }

    public static class EnvironmentClass
    {
        public static string GetFamilyName => Settings.Default.ServerBrowserFontName;
    }

    public static class CoordinatorClient
    {
        public static string RosterFont => Settings.Default.ServerBrowserFontName;
    }

    public static class ConverterHelper
    {
        public static string GetFontFamilyBasedOnLocale() => Settings.Default.ServerBrowserFontName;
    }

    public static class UiConstants
    {
        public static string FontNameWaterBalloon => Settings.Default.ServerBrowserFontName;
    }

    public static class GlobalConstants
    {
        public static string DefaultFontFamily => Settings.Default.ServerBrowserFontName;
    }

    public static class HalTheme
    {
        public static string AppFontName => Settings.Default.ServerBrowserFontName;
    }

    /// <summary>The client's fonts: UiFonts.DefaultFamilyName() or UiFonts.Current.FamilyNameGet().</summary>
    public class UiFonts
    {
        public static UiFonts Current { get; } = new UiFonts();

        public static string DefaultFamilyName() => Settings.Default.ServerBrowserFontName;

        public string FamilyNameGet() => DefaultFamilyName();
    }

    /// <summary>Navigator image-list indexes of the intrusion panels and areas.</summary>
    public enum TruNavIcon
    {
        TruNav = Navigator.ImageIndex.IntrusionPanels,
        ACK_OKShield_Fill = Navigator.ImageIndex.IntrusionArea,
        ACK_Iarm_Fill = Navigator.ImageIndex.IntrusionAreaAway,
        Ackl_Iarms_Fill = Navigator.ImageIndex.IntrusionAreaArm,
        ACK_OKShield_Fill_A = Navigator.ImageIndex.IntrusionPanel,
        ACK_OKShield_Fill_C = Navigator.ImageIndex.IntrusionPanelOffline,
    }

    /// <summary>Navigator image-list indexes of the speakers.</summary>
    public enum TreeImage
    {
        Folder = Navigator.ImageIndex.Folder,
        Speaker = Navigator.ImageIndex.Speakers,
        SpeakerFault = Navigator.ImageIndex.SpeakerOff,
        SpeakerRelay = Navigator.ImageIndex.SpeakerOutput,
    }

    /// <summary>Navigator image-list indexes of the decoders and their views.</summary>
    public enum NodeIcon
    {
        Folder = Navigator.ImageIndex.Folder,
        NetworkOff = Navigator.ImageIndex.DecodersRoot,
        Decoder = Navigator.ImageIndex.DecoderDevice,
        DecoderOffLine = Navigator.ImageIndex.DeviceOffline,
        NetworkOffLinePasswordError = Navigator.ImageIndex.DeviceWarning,
        ViewOff = Navigator.ImageIndex.DecoderSceneViewOff,
        ViewOn = Navigator.ImageIndex.DecoderSceneViewOn,
        LogicalView = Navigator.ImageIndex.LogicalViews,
    }

    /// <summary>Patterns and checks of user names, person names, e-mail addresses and hosts.</summary>
    public static class RegularExpressions
    {
        public const string Email = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";
        public const string IpAddressOrDns = @"^[A-Za-z0-9]([A-Za-z0-9\-\.]*[A-Za-z0-9])?$";
        private const string UserName = @"^[^\\/:*?""<>|,;\s][^\\/:*?""<>|,;]*$";
        private const string PersonName = @"^[\p{L}\p{M}][\p{L}\p{M}'\-\. ]*$";

        public static string RegexToRemoveAllExceptNumbers() => @"[^\d]";

        public static bool IsValidUsername(string value) => value != null && Regex.IsMatch(value, UserName);

        public static bool IsValidPersonName(string value) => value != null && Regex.IsMatch(value.Trim(), PersonName);

        public static bool IsValidEmailAddress(string value) => value != null && Regex.IsMatch(value.Trim(), Email);
    }

    public static class CommonConstants
    {
        public const string Comma = ",";
        /// <summary>The built-in account name that needs no name complexity (compared in lower case).</summary>
        public static readonly string TvCoordinator = nameof(TvCoordinator).ToLowerInvariant();
        public static readonly string Client = nameof(Client).ToLowerInvariant();

        /// <summary>One lower case, one upper case, one digit and one of " !@#$%^&amp;*()_+=[]{}|;':,.&lt;&gt;?-".</summary>
        public const string PasswordMatchBasic = @"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[ !@#$%^&*()_+=\[\]{}|;':,.<>?\-]).+$";
        /// <summary>As the basic rule, at least 12 characters long.</summary>
        public const string PasswordMatchHighSecure = @"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[ !@#$%^&*()_+=\[\]{}|;':,.<>?\-]).{12,}$";

        // Serial-number prefixes that mark a thermal or multi-image device (Navigator.IsThermalDevice /
        // IsMultiImageDevice); the values are these identifiers, the real ones are not in the code.
        public static readonly string ThermalNetboxSerialnumberPrefix = nameof(ThermalNetboxSerialnumberPrefix);
        public static readonly string NetBoxMultiImageDeviceSerialnumberPrefix = nameof(NetBoxMultiImageDeviceSerialnumberPrefix);
        public static readonly string MultiImageFisheyeDeviceSerialnumberPrefix = nameof(MultiImageFisheyeDeviceSerialnumberPrefix);
    }

    /// <summary>A website whose address contains this gets the device web page image.</summary>
    public static class ConstSpace
    {
        public static readonly string FlexWATCH2000 = nameof(FlexWATCH2000).ToLowerInvariant();
    }

    /// <summary>Model-name prefixes of the switch kinds whose tree menus differ (the identifiers name them).</summary>
    public static class NetworkSwitch
    {
        public static readonly string AzurePrefix = nameof(AzurePrefix).Replace("Prefix", string.Empty);
        public static readonly string MerakiPrefix = nameof(MerakiPrefix).Replace("Prefix", string.Empty);
    }

    public static class Utility
    {
        public const string NotAvailable = "N/A";
    }

    /// <summary>Separates host and port in an address-book device address ("host:port").</summary>
    public static class AddressBookNodeIndicator
    {
        public const string AddressBookStringPort = ":";
    }

    public static class StringResources
    {
        public static class Decoder
        {
            /// <summary>Characters trimmed off the words of an imported address-book line (quotes).</summary>
            public static string WordTrimCharacters() => "\"'";
        }
    }

    /// <summary>
    /// Credentials a database backup task carries. The SQLite store and a server's own backup need
    /// none, so they are empty.
    /// </summary>
    public static class CoordinatorConstants
    {
        public const string Db_Backup_UserName = "";
        public const string Db_Backup_Password = "";
    }

    /// <summary>Names of the lease coordinator's methods, as its log entries name them.</summary>
    public static class ClassMethodNames
    {
        public const string CoordLeaseLogic_LeaseRequestIntervalTimer_Elapsed = "CoordinatorLeases.LeaseRequestIntervalTimer_Elapsed";
        public const string CoordLeaseLogic_UpdateExistingConnectionsAndListenForRequests = "CoordinatorLeases.UpdateExistingConnectionsAndListenForRequests";
        public const string CoordLeaseLogic_LeaseDeviceDelete = "CoordinatorLeases.LeaseDeviceDelete";
        public const string CoordLeaseLogic_DeviceAdd = "CoordinatorLeases.DeviceAdd";
        public const string CoordLeaseLogic_CanOpenVideo = "CoordinatorLeases.CanOpenVideo";
        public const string CoordLeaseLogic_CanOpenConnection = "CoordinatorLeases.CanOpenConnection";
        public const string CoordLeaseLogic_CameraDelete = "CoordinatorLeases.CameraDelete";
        public const string CoordLeaseLogic_CameraAdd = "CoordinatorLeases.CameraAdd";
        public const string CoordAppData_LeaseDeviceDeleteAllByClientId = "CoordinatorDataStore.LeaseDeviceDeleteAllByClientId";
    }

    /// <summary>
    /// JSON of the objects the client keeps in settings strings (a speaker's relays). A property
    /// holding a device (the relay's owner) is left out, so the text holds the relays only.
    /// </summary>
    public static class JsonSerializer
    {
        private static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new NoDeviceContractResolver(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };

        public static string Serialize(object value) => JsonConvert.SerializeObject(value, SerializerSettings);

        public static object Deserialize(string json, Type type) => JsonConvert.DeserializeObject(json, type, SerializerSettings);

        private class NoDeviceContractResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                if (typeof(EvsaNia.Device).IsAssignableFrom(property.PropertyType))
                {
                    property.Ignored = true;
                }
                return property;
            }
        }
    }

    /// <summary>A message box that closes itself after the given time (milliseconds).</summary>
    public static class AutoClosingMessageBox
    {
        public static void Show(string text, string caption, int timeoutMilliseconds)
        {
            using (var form = new Form())
            using (var timer = new Timer { Interval = Math.Max(1, timeoutMilliseconds) })
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.TopMost = true;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0) });
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
                layout.Controls.Add(ok);
                form.Controls.Add(layout);
                form.AcceptButton = ok;
                timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
                timer.Start();
                form.ShowDialog();
            }
        }
    }
}
