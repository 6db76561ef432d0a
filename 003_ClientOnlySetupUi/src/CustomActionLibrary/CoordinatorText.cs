/*
 * Looks up user interface text by TextId in .resources files embedded in the executing assembly,
 * choosing the language from the current thread's culture. GetText calls Initialize lazily on
 * first use. Initialize builds a manager for the culture, falling back to a shorter language code
 * and then to English, plus a separate English manager. Each lookup tries the culture manager,
 * then the English one, and returns a placeholder string when neither has the key.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Threading;

namespace CustomActionLibrary
{
	public static class CoordinatorText
	{
		/// <summary>
		/// Manager for the current culture; GetText treats null here as the sign that Initialize
		/// has not yet run.
		/// </summary>
		private static ResourceManager _resourceManager;
		private static ResourceManager _resourceManagerEnglish;
		/// <summary>
		/// Manifest resource names, read on the first LoadResourceManager call and reused by later
		/// calls.
		/// </summary>
		private static string[] _languageResources;

		public static string GetText(TextId stringId)
		{
			if (_resourceManager == null)
				Initialize();

			// The enum member name is the resource key, so renaming a TextId member changes which
			// string it finds.
			var resourceKey = stringId.ToString();

			var text = _resourceManager.GetString(resourceKey);
			if (text != null)
				return text;

			// A key missing from the culture's resources falls back to the English text.
			text = _resourceManagerEnglish.GetString(resourceKey);
			if (text != null)
				return text;

			var exceptionMessage = string.Format("Couldn't find a string with the ID {0}", stringId);
			return "<unknown string>";
		}

		public static void Initialize()
		{
			_resourceManagerEnglish = LoadResourceManager("en");
			var resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
			string languageCode = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

			// A culture name such as pt-BR becomes pt_br to match the suffix of the embedded
			// resource names.
			languageCode = languageCode.Replace("-", "_").ToLower();
			_resourceManager = LoadResourceManager(languageCode);
			
			// if the resource is null because of a lack of full language info (zh or pt for example)
			if (_resourceManager == null)
			{
				// get the two letter name
				if (languageCode.StartsWith("zh"))
					languageCode = "zh_tw";
				else if (languageCode.StartsWith("pt"))
				{
					// Only pt_br keeps its region; any other Portuguese culture, such as pt_pt,
					// drops to pt.
					if (languageCode != "pt_br")
						languageCode = "pt";
				}
				else
					languageCode = System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
				_resourceManager = LoadResourceManager(languageCode);
			}

			// English is the last choice; if even that resource is absent, initialization throws.
			if (_resourceManager == null)
				_resourceManager = LoadResourceManager("en");
			if (_resourceManager == null)
				throw new Exception("No english language text found.");
		}

		private static ResourceManager LoadResourceManager(string languageCode)
		{
			Assembly thisAssembly = Assembly.GetExecutingAssembly();
			if (_languageResources == null)
				_languageResources = thisAssembly.GetManifestResourceNames();
			string assemblyName = thisAssembly.GetName().Name;
			// For assembly A and code de this gives A.Localized_Strings.Text_de. The manifest
			// entry carries a .resources suffix, which the ResourceManager base name must leave
			// off.
			var resourceName = string.Format("{0}.Localized_Strings.Text_{1}", assemblyName, languageCode);
			var resourceFullName = string.Format("{0}.resources", resourceName);

			foreach (string resource in _languageResources)
			{
				if (resource == resourceFullName)
					return new ResourceManager(resourceName, thisAssembly);
			}

			return null;
		}
	}
}
