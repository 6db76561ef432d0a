/*
 * Checks five coordinator assemblies, each named by a resource string, and returns true only if
 * every one loads, its location exists on disk, and it is signed with a certificate whose
 * thumbprint matches the coordinator thumbprint resource. It stops at the first assembly that
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorDllValidation
    {
        public static bool IsDllValid()
        {
            var dllList = new List<String>();
            dllList.Add(DeviceNetIP.Resources.Strings.CoordinatorAssembly1());
            dllList.Add(DeviceNetIP.Resources.Strings.CoordinatorAssembly2());
            dllList.Add(DeviceNetIP.Resources.Strings.CoordinatorAssembly3());
            dllList.Add(DeviceNetIP.Resources.Strings.CoordinatorAssembly4());
            dllList.Add(DeviceNetIP.Resources.Strings.CoordinatorAssembly5());
            foreach (var item in dllList)
            {
                // LoadFrom sits outside the try block, so an assembly that cannot be loaded throws
                // to the caller instead of making the method return false.
                var Location = System.Reflection.Assembly.LoadFrom(item).Location;
                if (!System.IO.File.Exists(Location))
                {
                    return false;
                }
                try
                {
                    // CreateFromSignedFile reads the Authenticode signer certificate and throws on
                    // an unsigned file, which the catch below turns into a message box and a false
                    // result.
                    using (X509Certificate dllCert = X509Certificate.CreateFromSignedFile(Location))
                    {
                        X509Certificate2 certificate = new X509Certificate2(dllCert);
                        // The thumbprint is lowercased before an ordinal equality test, so the
                        // resource value must be stored in lowercase hex to match.
                        if (!(certificate.Thumbprint.ToLower() == DeviceNetIP.Resources.Strings.CoordinatorThumbprint()))
                        {
                            return false;
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message.ToString());
                    return false;
                }
            }

            return true;
        }
    }
}
