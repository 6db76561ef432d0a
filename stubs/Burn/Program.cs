// Stands in for burn.exe: BurnStandIn.exe BA_ASSEMBLY [--package ID[=STATE]]... [--uninstall] [--log FILE]
// Runs the setup UI in BA_ASSEMBLY on a bundle of the given packages (state Absent unless given,
// e.g. Setup.msi=Present) and exits with the code the setup UI passes to Quit.
using System;
using System.Collections.Generic;
using System.IO;

namespace BurnStandIn
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: BurnStandIn.exe BA_ASSEMBLY [--package ID[=STATE]]... [--uninstall] [--log FILE]");
                return 2;
            }
            var packages = new List<string>();
            var uninstall = false;
            string logFile = null;
            for (var i = 1; i < args.Length; i++)
            {
                if (args[i] == "--package" && i + 1 < args.Length)
                {
                    packages.Add(args[++i]);
                }
                else if (args[i] == "--uninstall")
                    uninstall = true;
                else if (args[i] == "--log" && i + 1 < args.Length)
                    logFile = args[++i];
            }
            TextWriter log = logFile != null ? TextWriter.Synchronized(new StreamWriter(logFile) { AutoFlush = true }) : null;
            var standIn = new StandIn(line =>
            {
                var text = string.Format("{0:HH:mm:ss.fff} BurnStandIn: {1}", DateTime.Now, line);
                Console.WriteLine(text);
                if (log != null)
                    log.WriteLine(text);
            }, packages.ToArray());
            var exitCode = standIn.Run(Path.GetFullPath(args[0]), uninstall);
            if (log != null)
                log.Dispose();
            return exitCode;
        }
    }
}
