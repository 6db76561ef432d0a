using System;
using System.IO;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Tests
{
    /// <summary>
    /// Takes the machine's own files of the given names out of the product's settings folder, so that a test
    /// starts as on a new machine whatever a user's setup or server left there; its cleanup removes what the
    /// test left under those names and puts the machine's files back, byte for byte. A name may lie in a
    /// subfolder (Player/standaloneplayer.exe).
    /// </summary>
    internal sealed class MachineFilesAside : IDisposable
    {
        /// <summary>The files of that folder that the setup wizards look at or write.</summary>
        public static readonly string[] SetupFiles = { "Settings.xml", "TruNav.db", "TruNav.settings", "TruNavCopy.settings" };

        private readonly string[] _names;
        private readonly string _aside = Path.Combine(Path.GetTempPath(), "trunav-machine-" + Guid.NewGuid().ToString("N"));

        public MachineFilesAside(params string[] names)
        {
            _names = names;
            Directory.CreateDirectory(_aside);
            foreach (var name in names)
            {
                var path = Path.Combine(SettingsMachine.Folder, name);
                if (File.Exists(path))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(_aside, name)));
                    File.Copy(path, Path.Combine(_aside, name));
                    File.Delete(path);
                }
            }
        }

        public void Dispose()
        {
            foreach (var name in _names)
            {
                var path = Path.Combine(SettingsMachine.Folder, name);
                var saved = Path.Combine(_aside, name);
                if (File.Exists(path))
                    File.Delete(path);
                if (File.Exists(saved))
                    File.Copy(saved, path);
            }
            Directory.Delete(_aside, true);
        }
    }
}
