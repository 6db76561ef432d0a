using System;
using System.Threading;
using System.Windows.Forms;

namespace XmlTranslatorTester
{
    /// <summary>
    /// The tester's start: XmlTranslatorTester ADDRESS XMLFILE connects to the device, reads its version,
    /// sends it the XML file and writes what it then holds into the program's folder, printing each flag
    /// and the device's last error where a step fails.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            var data = new ConfigData { ipAddress = args[0], xmlFile = args[1] };

            data.Connect();
            Console.WriteLine("isConnected: " + data.isConnected);
            if (!data.isConnected)
            {
                ReportLastError(data);
                return;
            }

            data.GetVersion();
            Console.WriteLine("vosVersion: " + data.vosVersion);
            if (string.IsNullOrEmpty(data.vosVersion))
                ReportLastError(data);

            data.SetConfiguration();
            Console.WriteLine("isConfigured: " + data.isConfigured);
            if (!data.isConfigured)
                ReportLastError(data);

            // GetConfiguration takes the program's folder as its thread's argument.
            var thread = new Thread(data.GetConfiguration);
            thread.Start(Application.StartupPath);
            thread.Join();

            data.Disconnect();
            Console.WriteLine("isConnected: " + data.isConnected);
            if (data.isConnected)
                ReportLastError(data);
        }

        private static void ReportLastError(ConfigData data)
        {
            data.GetLatsError();
            Console.WriteLine("lastError: " + data.lastErrorCode + " " + data.lastErrorMessage);
        }
    }
}
