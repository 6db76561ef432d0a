/*
 * Checks how ProductInfoServer and ProductInfo turn a product name, version and service pack into
 * an uninstall-key GUID, and how ProductKeys maps a GUID back to product info. One test creates
 * the uninstall key under HKLM itself, so it needs write access to that hive, and it removes the
 * key in finally.
 */
using System.Globalization;
using System.Threading;
using CustomActionLibrary;
using Microsoft.Win32;
using Xunit;

namespace FenvoBex.TruNav.Tests.Setup
{
    public class ProductKeysTests
    {
        private const string UninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        [Fact]
        public void AnInstalledVersionIsFoundByTheGuidOfItsUninstallKey()
        {
            var guid = new ProductInfoServer("TruNav", 9.4M, "SP2").Guid;
            Assert.Equal("{20141225-0940-0020-0001-DEC252014000}", guid);
            // Close releases the handle at once. Only the key's existence is needed, so no values
            // are written.
            Registry.LocalMachine.CreateSubKey(UninstallPath + @"\" + guid).Close();
            try
            {
                Assert.True(RegistryInfo.KeyExists(UninstallPath, guid));
                // Release80Sp1IsKnown finds a version with no key created, so FindProductInfo
                // answers from the GUID itself; KeyExists is what sees the key.
                var installed = ProductKeys.FindProductInfo(guid);
                Assert.True(installed.IsClientServer);
                Assert.Equal("9.4 SP2", installed.FullProductVersion);
            }
            finally
            {
                // The false argument means no exception is thrown if the key is already gone.
                Registry.LocalMachine.DeleteSubKeyTree(UninstallPath + @"\" + guid, false);
            }
            // Checked after the cleanup, so a key left behind fails the test.
            Assert.False(RegistryInfo.KeyExists(UninstallPath, guid));
        }

        [Fact]
        public void UnknownGuidAndBadProductNameAreRejected()
        {
            Assert.Null(ProductKeys.FindProductInfo("{00000000-0000-0000-0000-000000000000}"));
            // A name that is not the product's raises a plain Exception, while the product's own
            // name with version and service pack yields a fixed GUID.
            Assert.Throws<System.Exception>(() => new ProductInfo("Other Product 6.0", true));
            Assert.Equal("{20141225-0600-0010-0001-DEC252014000}", new ProductInfo("GalteBex Navigator 6.0 SP1", true).Guid);
        }

        [Fact]
        public void Release80Sp1IsKnown()
        {
            var guid = new ProductInfoServer("TruNav", 8.0M, "SP1").Guid;
            // The null-conditional turns an unknown version into a failed comparison instead of a
            // NullReferenceException.
            Assert.Equal("8.0 SP1", ProductKeys.FindProductInfo(guid)?.FullProductVersion);
        }

        [Fact]
        public void AProductNameReadsTheSameUnderACommaDecimalCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, yet the same GUID as in
            // UnknownGuidAndBadProductNameAreRejected is expected, so parsing the version must not
            // depend on the culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("{20141225-0600-0010-0001-DEC252014000}", new ProductInfo("GalteBex Navigator 6.0 SP1", true).Guid);
            }
            finally
            {
                // Restored in finally so later tests on this thread keep their culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
