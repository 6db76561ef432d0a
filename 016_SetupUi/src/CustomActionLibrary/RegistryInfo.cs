using System;
using System.Linq;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace CustomActionLibrary {
   public class RegistryInfo {

      [DllImport("shlwapi.dll", EntryPoint = "#437", SetLastError = true)]
      static extern bool IsOS(int os);

      const int OS_ANYSERVER = 29;
      /// <summary>
      /// Set once when the class is first used. shlwapi exports IsOS by ordinal 437.
      /// </summary>
      static private bool isWindowsServer = IsOS(OS_ANYSERVER);
      /// <summary>
      /// Determine whether the given registry key exists, checking both 32-bit and 64-bit registries.
      /// </summary>
      /// <param name="keyPath"></param>
      /// <param name="keyName"></param>
      /// <returns></returns>
      public static Boolean KeyExists(String keyPath, String keyName) {
         // The 32-bit view is checked first and the 64-bit view only if the key is absent there.
         return RegistryInfo.KeyExists(keyPath, keyName, RegistryView.Registry32) || RegistryInfo.KeyExists(keyPath, keyName, RegistryView.Registry64);
      }

      /// <summary>
      /// Determine whether the given registry key exists, checking the registry given by the registryView parameter
      /// </summary>
      /// <param name="keyPath"></param>
      /// <param name="keyName"></param>
      /// <param name="registryView"></param>
      /// <returns></returns>
      public static Boolean KeyExists(String keyPath, String keyName, RegistryView registryView) {
         String keyFullPath = String.Format(@"{0}\{1}", keyPath, keyName);

         using (RegistryKey localMachineView = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView)) {
            using (RegistryKey key = localMachineView.OpenSubKey(keyFullPath)) {
               return key != null;
            }
         }
      }

      /// <summary>
      /// Delete a registry key.
      /// </summary>
      /// <param name="keyPath">Path not including the key name where the key can be found.</param>
      /// <param name="keyName">Name of the key that will be deleted.</param>
      public static void DeleteKey(String keyPath, String keyName) {
         // The key is removed from both views. A missing key in either view is not an error.
         DeleteKey(keyPath, keyName, RegistryView.Registry32);
         DeleteKey(keyPath, keyName, RegistryView.Registry64);
      }

      /// <summary>
      /// Delete a registry key.
      /// </summary>
      /// <param name="keyPath">Path not including the key name where the key can be found.</param>
      /// <param name="keyName">Name of the key that will be deleted.</param>
      /// <param name="registryView">Registry view to be accessed</param>
      static private void DeleteKey(String keyPath, String keyName, RegistryView registryView) {
         try {
            // This base key is never disposed. Only the subkey is in a using block.
            RegistryKey localMachineView = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView);
            String keyFullPath = String.Format(@"{0}\{1}", keyPath, keyName);

            using (RegistryKey key = localMachineView.OpenSubKey(keyFullPath, true)) {
               // If the key doesn't exist in the specified registry, return without doing anything
               if (key == null) {
                  return;
               }

               // The subkey handle is still open while its tree is deleted.
               localMachineView.DeleteSubKeyTree(keyFullPath, false);
            }
         }
         catch (Exception ex) {
            throw new Exception(String.Format(CoordinatorText.GetText(TextId.RegistryInfo_ErrorDeletingKey), keyName, keyPath, registryView), ex);
         }
      }

      /// <summary>
      /// Change the service description field for the given service key.
      /// </summary>
      /// <param name="keyPath"></param>
      /// <param name="keyName"></param>
      /// <param name="serviceDescription"></param>
      public static void ChangeServiceDescription(String keyPath, String keyName, String serviceDescription) {

         try {

            // The existence check covers both views, but the write below goes through the default
            // view of this process, which may differ.
            if (RegistryInfo.KeyExists(keyPath, keyName)) {
               String keyFullPath = String.Format(@"{0}\{1}", keyPath, keyName);
               RegistryKey key = Registry.LocalMachine.OpenSubKey(keyFullPath, true);
               if (key == null) {
                  return;
               }

               key.SetValue("Description", serviceDescription);
               key.Close();
            }
         }
         catch (Exception ex) {
            // The exception object is passed as a format argument, not as an inner exception, so
            // it is not chained.
            throw new Exception(String.Format(CoordinatorText.GetText(TextId.RegistryInfo_ErrorSetServiceDesc), ex));
         }
      }

      /// <summary>
      /// Retrieves the Version param from registry
      /// </summary>
      /// <param name="keyPath">The registry key location where the param is registered</param>
      /// <param name="keyName">The registry key name</param>
      /// <param name="param">The parameter name</param>
      public static Version GetInstalledVersion(String keyPath, String keyName, String param) {
         Version installedVersion = new Version("0.0.0.0");
         try {
            String keyFullPath = String.Format(@"{0}\{1}", keyPath, keyName);
            // The key is opened writable just to read it, which needs write access to HKLM. It is
            // not closed on the early returns.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyFullPath, true);
            if (key == null) {
               return null;
            }

            // A non-string value, such as a DWORD, throws InvalidCastException here.
            String currentVersion = (string)key.GetValue(param);

            if (String.IsNullOrEmpty(currentVersion)) {
               return null;
            }

            // Version.Parse needs two to four numeric parts. "5" alone throws.
            installedVersion = Version.Parse(currentVersion);

            key.Close();
         }
         catch (Exception ex) {
            throw new Exception(String.Format(CoordinatorText.GetText(TextId.RegistryInfo_ErrorSetServiceDesc), ex));
         }
         return installedVersion;
      }

      /// <summary>
      /// Added to force the Internet Browser Version to IE11 as a part of GARNOFEN-11233
      /// </summary>
      public static void AddIERegistryEntry() {
         try {
            var key64 = Registry.LocalMachine.CreateSubKey(
               @"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION");

            // 11001 is the FEATURE_BROWSER_EMULATION value that forces IE11 edge mode. The value
            // name must match the executable file name.
            key64.SetValue("GaltebexNavigator.exe", 11001, RegistryValueKind.DWord);
            key64.SetValue("WebPage32Config.exe", 11001, RegistryValueKind.DWord);
            key64.Close();

            // The Wow6432Node path is written directly so that 32-bit processes also get the
            // setting. From a 32-bit process the first key may already be redirected here.
            var key32 = Registry.LocalMachine.CreateSubKey(
               @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION");

            key32.SetValue("GaltebexNavigator.exe", 11001, RegistryValueKind.DWord);
            key32.SetValue("WebPage32Config.exe", 11001, RegistryValueKind.DWord);
            key32.Close();
         }
         catch (Exception ex) {
            // Only the text of the exception is kept, and the original type and inner exception
            // are lost.
            throw new Exception(ex.ToString());
         }
      }

      public static Boolean IsWinServer2003OrWinXP() {
         // NT 5.1 is XP and NT 5.2 is Server 2003 or XP x64. Without an application manifest,
         // newer Windows may report an older version.
         if (Environment.OSVersion.Version.Major == 5) {
            if (Environment.OSVersion.Version.Minor == 2 || Environment.OSVersion.Version.Minor == 1) {
               return true;
            }
         }

         return false;
      }
   }
}
