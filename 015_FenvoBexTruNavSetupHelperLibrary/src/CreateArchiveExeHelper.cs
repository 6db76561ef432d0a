using System;
using System.Diagnostics;
using System.IO;

namespace FenvoBex.TruNav.Setup.HelperLibrary
{

    /// <summary>
    /// Helper class to create the self extracting client archive.  
    /// Uses 7-zip with the 7zSD.sfx module to create a self-extracting archive inside the source folder.
    /// </summary>
    internal static class CreateArchiveExeHelper
    {
        /// <summary>
        /// targetArchiveName must be a bare file name; the archive is written into sourceFolder
        /// itself.
        /// </summary>
        public static void CreateArchiveExe(string supportPath, string sourceFolder, string startupFileName, string targetArchiveName)
        {
            //Make sure we always pass a folder not a file to this function.
            if (!sourceFolder.EndsWith("\\"))
            {
                // A trailing backslash lets paths be formed by plain concatenation below.
                sourceFolder += @"\";
            }

            //Make sure our source folder exists
            if (!Directory.Exists(sourceFolder))
            {
                throw new ApplicationException("Source folder not found: " + sourceFolder);
            }

            //Making sure the Startup File exists.
            if (!File.Exists(sourceFolder + startupFileName))
            {
                throw new ApplicationException("Startup File not found: " + sourceFolder + startupFileName);
            }

            //targetArchiveName Should be a file not a folder
            if (Path.GetDirectoryName(targetArchiveName) != "")
            {
                throw new ApplicationException("Invalid archive name: " + targetArchiveName);
            }

            //Delete the target file if it already exists.
            if (File.Exists(sourceFolder + targetArchiveName))
            {
                File.Delete(sourceFolder + targetArchiveName);
            }

            //Use 7-a to create the File.
            CompileArchiveExeCode(supportPath, sourceFolder, startupFileName, targetArchiveName);

            // The 7-Zip exit code is not read, so the file's existence is the only success check.
            if (!File.Exists(sourceFolder + targetArchiveName))
            {
                throw new ApplicationException("Could not find archiveExe: " + sourceFolder + targetArchiveName);
            }

            //Remove the source folder (extra)
            CleanFolder(sourceFolder, targetArchiveName);
        }

        private static void CompileArchiveExeCode(string supportPath, string sourceFolder, string startupFileName, string targetArchiveName)
        {
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(supportPath, "7za.exe"));
            // The sfx switch prepends the 7zSD.sfx module, which is resolved in supportPath
            // through the working directory.
            info.Arguments = "a -sfx7zSD.sfx \"" + sourceFolder + targetArchiveName + "\" \"" + sourceFolder + "*\"";
            info.CreateNoWindow = true;
            info.ErrorDialog = true;
            info.UseShellExecute = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.WorkingDirectory = supportPath;

            // Blocks until 7-Zip exits, with no timeout.
            Process.Start(info).WaitForExit();
        }


        /// <summary>
        /// Remove everythign except target archive (must be a file, not folder)
        /// </summary>
        /// <param name="sourceFolder">Folder, ending with \</param>
        /// <param name="archiveExeFileName">Safe file name, no path</param>
        private static void CleanFolder(string sourceFolder, string archiveExeFileName)
        {
            // Remove all folders

            var d = new DirectoryInfo(sourceFolder);
            // Everything except the archive is removed; the archive must be a file, as subfolders
            // are always deleted.
            foreach (var dir in d.GetDirectories())
            {
                dir.Delete(true);
            }

            // Remove all files
            foreach (var file in d.GetFiles())
            {
                if (file.Name != archiveExeFileName)
                {
                    file.Delete();
                }
            }
        }
    }
}
