/*
 * Returns translated texts keyed by TextId from per-language resource sets embedded in the
 * assembly. GetText asks the manager that SetLanguage chose first, then an English manager it
 * creates on its first call; both are shared static fields. LoadResourceManager yields null for a
 * code with no embedded resource, so such a language leaves GetText with English alone.
 * GetSupportedLanguages derives the codes from the same resource-name pattern.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace EvsaNia
{
    /// <summary>
    /// Reads the device layer's translated texts. Each language is an embedded resource named
    /// EvsaNia.Resources.CoordinatorText.[code].resources (the client's CoordinatorText shows the
    /// same pattern). A text missing from the chosen language comes from English.
    /// </summary>
    internal static class CoordinatorText
    {
        private const string ResourcePrefix = "EvsaNia.Resources.CoordinatorText.";
        private const string ResourceSuffix = ".resources";
        private static ResourceManager _resourceManager;
        private static ResourceManager _resourceManagerEnglish;

        /// <summary>
        /// The key is the TextId member's name, so renaming a member breaks its lookup; a text
        /// found in neither set comes back as the empty string, never null.
        /// </summary>
        public static string GetText(TextId stringId)
        {
            if (_resourceManagerEnglish == null)
            {
                _resourceManagerEnglish = LoadResourceManager("en");
            }
            string translation = null;
            if (_resourceManager != null)
            {
                translation = _resourceManager.GetString(stringId.ToString());
            }
            if (translation == null && _resourceManagerEnglish != null)
            {
                translation = _resourceManagerEnglish.GetString(stringId.ToString());
            }
            return translation ?? "";
        }

        /// <summary>
        /// The codes of the embedded languages, e.g. "en".
        /// </summary>
        public static List<string> GetSupportedLanguages()
        {
            List<string> result = new List<string>();
            foreach (string name in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                if (name.StartsWith(ResourcePrefix) && name.EndsWith(ResourceSuffix))
                {
                    // Cuts the 34-character prefix and the 10-character suffix:
                    // "EvsaNia.Resources.CoordinatorText.de.resources" (46 characters) gives
                    // Substring(34, 2), which is "de".
                    result.Add(name.Substring(ResourcePrefix.Length, name.Length - ResourcePrefix.Length - ResourceSuffix.Length));
                }
            }
            return result;
        }

        public static void SetLanguage(string language)
        {
            // An unknown code stores null here, which drops any language set earlier.
            _resourceManager = LoadResourceManager(language);
        }

        private static ResourceManager LoadResourceManager(string languageCode)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            if (Array.IndexOf(assembly.GetManifestResourceNames(), ResourcePrefix + languageCode + ResourceSuffix) < 0)
            {
                return null;
            }
            // The base name leaves off ".resources" because ResourceManager appends it when it
            // loads the neutral resources.
            return new ResourceManager(ResourcePrefix + languageCode, assembly);
        }
    }
}
