/*
 * Builds a short machine identifier from the serial number of the first fixed drive's volume and
 * uses it to read and rewrite a License's customer key. HardDriveSerialNumber calls
 * GetVolumeInformation on the drive that FirstFixedDrive returns, and ComputerId turns that number
 * into a two-part digit string. CustomerKeySet splits a key on dashes, copies the first two parts
 * into the license's ComputerId, reads feature words from the remaining parts, and then replaces
 * the key with this machine's identifier.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices;

namespace SetupUi {
   public class LicenseCheck {

      public string Key1 = "LICENSE-KEY-PLACEHOLDER";
      public string Key2 = "{DF47937F-F6C3-438D-A301-3F6518F3B11B}";
      public string Key4 = "{DF47937F-F6C3-438D-A301-3F6518F3B11C}";
      public string Key5 = "{B6163D99-F46A-4580-BB42-BF276A507A14}";
      public string Key6 = "SECRET_PLACEHOLDER";
      public string Key7 = "TruNavKey";
      public string Key8 = "TruNav";
      public string Key9 = "5.0.00";
      public int Key10 = 3;
      public int Key11 = 7;
      public int Key12;

      const int _evalDuration = 7;

      License _license;
      public License License {
         get { return _license; }
         set { _license = value; }
      }

      /// <summary>
      /// A license counts as valid only when it exists and is either in evaluation or permanent.
      /// </summary>
      bool LicenseIsValid {
         get {
            return _license != null && (_license.IsEvaluating || _license.IsPermanent);
         }
      }

      /// <summary>
      /// Returns null when the serial number can't be read. The digits are repeated until there are
      /// at least 6, and each character is mapped to '0' plus its character code mod 9, which gives
      /// a digit from 0 to 8. For example, "12" becomes "12121212"; '1' (49) mod 9 is 4 and '2'
      /// (50) mod 9 is 5, so the result is "454-545".
      /// </summary>
      public string ComputerId {
         get {
            string baseString = HardDriveSerialNumber;
            if (string.IsNullOrEmpty(baseString))
               return null;
            while (baseString.Length < 6)
               baseString += baseString;
            char[] baseChars = baseString.ToCharArray();
            for (int i = 0; i < baseString.Length; ++i) {
               baseChars[i] = (char)('0' + ((baseChars[i] % 9)));
            }
            string computerId = new string(baseChars);
            return string.Format("{0}-{1}", computerId.Substring(0, 3), computerId.Substring(3, 3));
         }
      }

      /// <summary>
      /// Does nothing if the license is null, has no customer key, or the key splits into fewer
      /// than five dash-separated parts.
      /// </summary>
      public void CustomerKeySet(License license) {
         if (license == null)
            return;

         if (string.IsNullOrEmpty(license.CustomerKey))
            return;

         var parts = license.CustomerKey.Split('-');

         if (parts.Length < 5)
            return;

         license.ComputerId = string.Format("{0}-{1}", parts[0], parts[1]);

         // Every part from the third on is parsed, so if several parts begin with PRO, the last
         // one decides the Pro flag.
         for (int i = 2; i < parts.Length; i++)
            ParseCustomerKeyWord(license, parts[i]);

         license.CustomerKey = CustomerKeyGet(license);
      }

      /// <summary>
      /// Returns this machine's ComputerId as the key, or an empty string when the drive serial
      /// can't be read.
      /// </summary>
      public string CustomerKeyGet(License license) {
         var computerId = ComputerId;

         if (string.IsNullOrEmpty(computerId))
            return string.Empty;

         var customerKey = string.Format("{0}", computerId);
         return customerKey;
      }

      /// <summary>
      /// Words that do not begin with PRO are ignored. After the prefix, the number is parsed, and
      /// a failed parse leaves 0. Any nonzero number turns Pro on: "PRO1" gives true, while "PRO0",
      /// "PRO" and "PROx" give false.
      /// </summary>
      void ParseCustomerKeyWord(License license, string word) {
         if (word.StartsWith("PRO")) {
            license.IsFeatureProEnabled = false;

            if (word.Length < 3)
               return;

            word = word.Substring(3);
            int value;
            int.TryParse(word, out value);
            license.IsFeatureProEnabled = Convert.ToBoolean(value);

            return;
         }

         return;
      }

      #region Hard Drive Serial Number

      #region External calls

      [DllImport("kernel32.dll")]
      static extern long GetVolumeInformation(
               string pathName,
               StringBuilder volumeNameBuffer,
               uint volumeNameSize,
               ref uint volumeSerialNumber,
               ref uint maximumComponentLength,
               ref uint fileSystemFlags,
               StringBuilder fileSystemNameBuffer,
               uint fileSystemNameSize);

      #endregion External calls

      /// <summary>
      /// Returns the volume serial as a decimal string, or null when GetVolumeInformation returns
      /// zero, which means the call failed.
      /// </summary>
      public string HardDriveSerialNumber {
         get {
            uint serialNumber = 0;
            uint maxComponentLength = 0;
            StringBuilder volumeLabel = new StringBuilder();
            uint fileSystemFlags = 0;
            StringBuilder fileSystemName = new StringBuilder();

            // Get the volume serial number 
            if (GetVolumeInformation(FirstFixedDrive, volumeLabel, (uint)volumeLabel.Capacity, ref serialNumber, ref maxComponentLength, ref fileSystemFlags, fileSystemName, (uint)fileSystemName.Capacity) == 0) {
               return null;
            }
            return Convert.ToString(serialNumber);
         }
      }

      /// <summary>
      /// Returns the root name of the first drive of type Fixed, in the order DriveInfo.GetDrives
      /// lists them, or null when there is no fixed drive.
      /// </summary>
      public string FirstFixedDrive {
         get {
            DriveInfo[] s = DriveInfo.GetDrives();

            foreach (DriveInfo drive in s)
               if (drive.DriveType == DriveType.Fixed)
                  // only the first fixed drive will be identified
                  return drive.Name;

            return null;
         }
      }

      #endregion Hard Drive Serial Number
   }
}
