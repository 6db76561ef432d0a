using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Resources;
using System.Threading;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// This class reads a resource file containing languages.
    /// The resource files are embedded in the assembly under the Resources folder.
    /// The file name format of a resource file is CoordinatorText.[Language Code].resx
    /// For example, CoordinatorText.en.resx is the English language resource file and CoordinatorText.fr.resx is the French language resource file.
    /// The class is initialized with the selected culture.  If the culture is empty, the default language is read from the system language.
    /// </summary>
    public static class CoordinatorText
    {
        /// <summary>
        /// Null until Initialize runs. GetText calls Initialize lazily with the last selected
        /// culture, which is null on first use, so the system language is chosen.
        /// </summary>
        private static ResourceManager _resourceManager = null;
        /// <summary>
        /// Loaded on every Initialize and used only by GetText for ids missing from the chosen
        /// language.
        /// </summary>
        private static ResourceManager _resourceManagerEnglish = null;
        /// <summary>
        /// Cached manifest resource names, filled by whichever of LoadResourceManager or
        /// SupportedLanguageCodesRetrieve runs first and never refreshed.
        /// </summary>
        private static string[] _languageResources = null;
        private static string _selectedCulture;

        // Texts the client reads by these names: ids for GetText, and ready texts for its log lines.
        public const TextId AccessControlPanels = TextId.AccessControlPanels;
        public const TextId ButtonTextDeleteDevice = TextId.ButtonTextDeleteDevice;
        public const TextId DoorToolTipSetPosition = TextId.DoorToolTipSetPosition;
        public const TextId DropSearchDeleteDevice = TextId.DropSearchDeleteDevice;
        public const TextId ToolTipAccessControlPanelToolTipNotActive = TextId.ToolTipAccessControlPanelToolTipNotActive;
        public static string CannotRebootDevices { get { return GetText(TextId.CannotRebootDevices); } }
        public static string ErrorDisplayingDiskAnalysis { get { return GetText(TextId.ErrorDisplayingDiskAnalysis); } }
        public static string ErrorOpeningCamerasDownloadPlayback { get { return GetText(TextId.ErrorOpeningCamerasDownloadPlayback); } }
        public static string ErrorRetrievingDiskAnalysisContents { get { return GetText(TextId.ErrorRetrievingDiskAnalysisContents); } }
        public static string Access_Drivers_Facade_CantAddFormatToPanel { get { return GetText(TextId.Access_Drivers_Facade_CantAddFormatToPanel); } }
        public static string Access_Drivers_Facade_CantAddTheUserToPanel { get { return GetText(TextId.Access_Drivers_Facade_CantAddTheUserToPanel); } }
        public static string Access_Drivers_Facade_CantRetrieveAccessGroupsForPanel { get { return GetText(TextId.Access_Drivers_Facade_CantRetrieveAccessGroupsForPanel); } }
        public static string Access_Drivers_Facade_CantRetrieveCardCredentialsForPanel { get { return GetText(TextId.Access_Drivers_Facade_CantRetrieveCardCredentialsForPanel); } }
        public static string Access_Drivers_Facade_CantRetrieveConfigurationForPanel { get { return GetText(TextId.Access_Drivers_Facade_CantRetrieveConfigurationForPanel); } }
        public static string Access_Drivers_Facade_CantRetrieveFormatsForPanel { get { return GetText(TextId.Access_Drivers_Facade_CantRetrieveFormatsForPanel); } }
        public static string Access_Drivers_Facade_CantRetrievePersonDataForPanel { get { return GetText(TextId.Access_Drivers_Facade_CantRetrievePersonDataForPanel); } }
        public static string Access_Drivers_Facade_CantRetrieveUserForPanel { get { return GetText(TextId.Access_Drivers_Facade_CantRetrieveUserForPanel); } }
        public static string Access_Drivers_Facade_CantUpdateTheIPAddressForPanel { get { return GetText(TextId.Access_Drivers_Facade_CantUpdateTheIPAddressForPanel); } }
        public static string Access_Drivers_Tru_CantConnectToDriver_Message { get { return GetText(TextId.Access_Drivers_Tru_CantConnectToDriver_Message); } }
        public static string Access_Drivers_Tru_CantLockTheDoor_Message { get { return GetText(TextId.Access_Drivers_Tru_CantLockTheDoor_Message); } }
        public static string Access_Drivers_Tru_CantLockTheDoors_Message { get { return GetText(TextId.Access_Drivers_Tru_CantLockTheDoors_Message); } }
        public static string Access_Drivers_Tru_CantReinstateTheDoor_Message { get { return GetText(TextId.Access_Drivers_Tru_CantReinstateTheDoor_Message); } }
        public static string Access_Drivers_Tru_CantReinstateTheDoors_Message { get { return GetText(TextId.Access_Drivers_Tru_CantReinstateTheDoors_Message); } }
        public static string Access_Drivers_Tru_CantUnlockTheDoor_Message { get { return GetText(TextId.Access_Drivers_Tru_CantUnlockTheDoor_Message); } }
        public static string Access_Drivers_Tru_CantUnlockTheDoors_Message { get { return GetText(TextId.Access_Drivers_Tru_CantUnlockTheDoors_Message); } }
        public static string AccessControlFacade_ConnectingToAccessControlPanel { get { return GetText(TextId.AccessControlFacade_ConnectingToAccessControlPanel); } }
        public static string AccessControlFacade_ConnectedToAccessControlPanel { get { return GetText(TextId.AccessControlFacade_ConnectedToAccessControlPanel); } }
        public static string AccessControlFacade_DisconnectingAccessControlPanel { get { return GetText(TextId.AccessControlFacade_DisconnectingAccessControlPanel); } }
        public static string AccessControlFacade_CantDisconnectFromAccessControlPanel { get { return GetText(TextId.AccessControlFacade_CantDisconnectFromAccessControlPanel); } }
        public static string AccessControlFacade_DisconnectedFromAccessControlPanel { get { return GetText(TextId.AccessControlFacade_DisconnectedFromAccessControlPanel); } }
        public static string AccessControlFacade_Null { get { return GetText(TextId.AccessControlFacade_Null); } }
        public static string AccessControlFacade_TitleAndAddress { get { return GetText(TextId.AccessControlFacade_TitleAndAddress); } }

        public static string GetText(TextId stringId)
        {
            if (_resourceManager == null)
            {
                Initialize(_selectedCulture);
            }

            // Initialize throws when neither the chosen language nor English can be loaded, so
            // this branch is reached only if _resourceManager is cleared between the two checks.
            if (_resourceManager == null)
            {
                return "";
            }

            // Lookup is by the enum member name, so each TextId name must match a resource key
            // exactly.
            string translation = _resourceManager.GetString(stringId.ToString());

            if (translation != null)
            {
                return translation;
            }
            // The English manager is loaded by every Initialize call, including the lazy one
            // above, so it is set by the time this line runs.
            translation = _resourceManagerEnglish.GetString(stringId.ToString());

            if (translation != null)
            {
                return translation;
            }
            else
            {
                // A missing id is logged and an empty string is returned rather than throwing, so
                // the caller shows blank text.
                CoordinatorLogging.LogError(new Exception(string.Format("Localized string does not exist for id [{0}]", stringId)));
                return "";
            }
        }

        /// <summary>
        /// The text of stringId with args placed into it, as the diagnostics processor calls it.
        /// </summary>
        public static string GetText(TextId stringId, params object[] args)
        {
            return string.Format(GetText(stringId), args);
        }

        /// <summary>
        /// The text of the TextId with this value, as the services call it with a bare number.
        /// </summary>
        public static string GetText(int stringId)
        {
            return GetText((TextId)stringId);
        }

        /// <summary>
        /// A fixed format string; these are not translated.
        /// </summary>
        public static string GetFormat(FormatId formatId)
        {
            switch (formatId)
            {
                case FormatId.GalteBexAuthenticationServerAddressFormat:
                    return "https://{0}:{1}/TruNavWebServices/TruNavWebService.svc";
                default:
                    return string.Empty;
            }
        }

        public static void Initialize(string selectedCulture)
        {
            // English is loaded first and unconditionally so that GetText can fall back to it
            // whichever language is chosen.
            _resourceManagerEnglish = LoadResourceManager("en");
            _selectedCulture = selectedCulture;

            if (!string.IsNullOrWhiteSpace(_selectedCulture))
            {
                // Resource file names use lower case with underscores, so "pt-BR" becomes "pt_br".
                _resourceManager = LoadResourceManager(_selectedCulture.Replace("-", "_").ToLower());
            }
            else
            {
                _resourceManager = LoadDefaultResourceManager();
            }

            if (_resourceManager == null)
            {
                // An unknown or unsupported culture falls back to English instead of failing.
                _resourceManager = LoadResourceManager("en");
            }

            if (_resourceManager == null)
            {
                throw new Exception("The local and English version of the resource file for the language pack could not be found, it may be corrupt.");
            }
        }

        /// <summary>
        /// Tries the full culture name first, then a shorter code. For example "fr-CA" tries
        /// "fr_ca" and then "fr", and any Portuguese culture falls back to "pt_br".
        /// </summary>
        public static ResourceManager LoadDefaultResourceManager()
        {
            //Get a list of languages from the resource file
            string[] resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();

            //Get the language using the thread's current culture
            string languageCode = Thread.CurrentThread.CurrentCulture.Name;  //could be en-US
            // Culture names use hyphens, while the resource names here use lower case with
            // underscores.
            languageCode = languageCode.Replace("-", "_").ToLower();

            //Get resource manager using the current culture
            ResourceManager currentResource = LoadResourceManager(languageCode);

            if (currentResource == null)
            {
                if (languageCode.StartsWith("pt"))
                {
                    //Gets pt_br
                    languageCode = "pt_br";
                }
                else if (languageCode.StartsWith("zh"))
                {
                    // Only the exact name "zh_hant" stays as it is. Every other Chinese variant
                    // falls back to "zh".
                    if (languageCode != "zh_hant")
                    {
                        languageCode = "zh";
                    }
                }
                else
                {
                    //Get two character code
                    languageCode = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                }

                // The result can still be null, and Initialize handles that by falling back to
                // English.
                currentResource = LoadResourceManager(languageCode);
            }

            return currentResource;
        }

        /// <summary>
        /// Returns null when no embedded resource named
        /// "&lt;namespace&gt;.Resources.CoordinatorText.&lt;code&gt;.resources" exists, so callers
        /// can try the next code in their chain.
        /// </summary>
        private static ResourceManager LoadResourceManager(string languageCode)
        {
            //This is the name of the assembly that this class is located in
            string assemblyName = Path.GetFileNameWithoutExtension(TcUtils.AssemblyGetExecutingPath());

            //Searches app domain to find first instance of the assembly
            Assembly assmbly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(asssembly => asssembly.GetName().Name == assemblyName);

            //Gets the list of names of integrated resource files from the assembly
            if (_languageResources == null)
            {
                //Get a list of languages from the resource file
                _languageResources = assmbly.GetManifestResourceNames();
            }

            //This is the namespace the class is located in + Resources
            string resourceFolderName = string.Format("{0}.Resources", typeof(CoordinatorText).Namespace);

            //This the file name part for where the resource file will be located
            string resourceFileName = string.Format("{0}.CoordinatorText.{1}", resourceFolderName, languageCode);

            //Looks like Resources.CoordinatorText.en.resources
            string resourceName = string.Format("{0}.resources", resourceFileName);

            // The match is exact and case sensitive, which is why callers lower-case the code
            // first.
            foreach (string resourceFilePath in _languageResources)
            {
                if (resourceFilePath == resourceName)
                {
                    // ResourceManager takes the base name without the ".resources" suffix.
                    return new ResourceManager(resourceFileName, assmbly);
                }
            }

            //Could not find resource file, return null.
            return null;
        }

        /// <summary>
        /// Maps each embedded language code to a display label, for example "fr" to "français /
        /// French". Any failure is logged, and the entries added before it are still returned.
        /// </summary>
        public static Dictionary<string, string> SupportedLanguageCodesRetrieve()
        {
            string startSearchPath = "CoordinatorText.";
            string endSearchPath = ".resources";
            var result = new Dictionary<string, string>();

            try
            {
                //The resources files are embedded in the Common assembly
                Assembly assmbly = Assembly.GetExecutingAssembly();

                //Gets the list of names of integrated resource files from the assembly
                if (_languageResources == null)
                {
                    //Get a list of languages from the resource file
                    _languageResources = assmbly.GetManifestResourceNames();
                }

                foreach (string resourceFilePath in _languageResources)
                {
                    // Names are of the form
                    // "<namespace>.Resources.CoordinatorText.<code>.resources". The code is the
                    // text between the prefix and the suffix.
                    if (resourceFilePath.Contains(startSearchPath))
                    {
                        //Get the starting position, just past the search prefix
                        int startIndex = resourceFilePath.IndexOf(startSearchPath) + startSearchPath.Length;

                        //Get the length of the language code
                        int endIndex = resourceFilePath.IndexOf(endSearchPath) - startIndex;

                        //Extract the language code
                        string languageCode = resourceFilePath.Substring(startIndex, endIndex);

                        //Resource files for some languages use an underscore
                        CultureInfo culture = new CultureInfo(languageCode.Replace("_", "-"));

                        //English has to be a special case, because it gives the english name for both.
                        if (languageCode == "en")
                        {
                            // For English the native and display names are the same, so only one
                            // is shown.
                            result.Add(languageCode, culture.DisplayName);
                        }
                        else
                        {
                            // Dictionary.Add throws on a duplicate code, and the catch below then
                            // stops the scan.
                            result.Add(languageCode, string.Format("{0} / {1}", culture.NativeName, culture.DisplayName));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }

            return result;
        }

        /// <summary>
        /// Returns "en" when no manager has been loaded yet, or when the text after the
        /// "CoordinatorText." marker in the base name is empty.
        /// </summary>
        public static string LanguageCodeRetrieve()
        {
            if (_resourceManager == null)
            {
                return "en";
            }

            string basename = _resourceManager.BaseName;
            // The base name is "<namespace>.Resources.CoordinatorText.<code>" (see
            // LoadResourceManager), so the code follows the "CoordinatorText." marker.
            int startIndex = basename.IndexOf("CoordinatorText.") + "CoordinatorText.".Length;
            string languageCode = basename.Substring(startIndex);

            if (!string.IsNullOrEmpty(languageCode))
            {
                return languageCode;
            }

            return "en";
        }
    }
}
