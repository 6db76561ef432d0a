using System.Reflection;
using System.Resources;
using System.Threading;

namespace CustomActionLibrary
{
	/// <summary>
	/// Looks up localized text, using English as a second source for any id missing in the current
	/// language.
	/// </summary>
	public static class CoordinatorText
	{
		private static ResourceManager _resourceManager;
		private static ResourceManager _resourceManagerEnglish;
		private static string[] _languageResources;

		public static string GetText(TextId stringId)
		{
			// Initialization happens lazily on the first call. The culture is read only then, so
			// later culture changes are ignored.
			if (_resourceManager == null)
			{
				Initialize();
			}

			//look up value in the current language's resources
			var result = _resourceManager.GetString(stringId.ToString());

			//then try the English resources
			if (result == null)
				result = _resourceManagerEnglish.GetString(stringId.ToString());

			// This never returns null. An id missing in both languages yields "<unknown string>".
			if (result != null)
				return result;

			//didn't find the string
			string.Format("Couldn't find a string with the ID {0}", stringId);
			return "<unknown string>";
		}


		public static void Initialize()
		{
			_resourceManagerEnglish = LoadResourceManager("en");

			var assembly = Assembly.GetExecutingAssembly();
			assembly.GetManifestResourceNames();


			var cultureCode = Thread.CurrentThread.CurrentCulture.Name;
			// Resource names use underscores and lower case, so "en-US" becomes "en_us".
			cultureCode = cultureCode.Replace("-", "_").ToLower();

			_resourceManager = LoadResourceManager(cultureCode);
			// Any Chinese culture falls back to zh_tw, pt_br is retried as is, and other
			// Portuguese cultures use pt. Anything else uses its two-letter language, so "de-AT"
			// gives "de".
			if (_resourceManager == null)
			{
				//didn't find a culture with the exact code (something like "en_us"). Try the 
				//language only ("en").
				if (cultureCode.StartsWith("zh"))
					cultureCode = "zh_tw";
				else if (cultureCode.StartsWith("pt"))
					cultureCode = (cultureCode == "pt_br" ? "pt_br" : "pt");
				else
					cultureCode = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;

				_resourceManager = LoadResourceManager(cultureCode);
			}


			//If a culture-specific resource file can't be found, fall back to English
			//(even if the current language isn't English).
			if (_resourceManager == null)
			{
				_resourceManager = LoadResourceManager("en");
			}

			if (_resourceManager == null)
			{
				// This is reached only when not even the "en" resource is embedded.
				throw new System.Exception("No english language text found.");
			}
		}

		private static ResourceManager LoadResourceManager(string languageCode)
		{
			var assembly = Assembly.GetExecutingAssembly();


			if (_languageResources == null)
				_languageResources = assembly.GetManifestResourceNames();

			var name = assembly.GetName().Name;
			// For "fr" this looks for "<assembly name>.Localized_Strings.Text_fr.resources".
			// ResourceManager takes the name without ".resources".
			var searchString = string.Format("{0}.Localized_Strings.Text_{1}", name, languageCode);
			var searchResource = string.Format("{0}.resources", searchString);
			foreach (var languageResource in _languageResources)
			{
				if (languageResource == searchResource)
				{
					return new ResourceManager(searchString, assembly);
				}
			}

			return null;
		}
	}
}
