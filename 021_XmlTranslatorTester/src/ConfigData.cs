/*
 * Holds the settings and results of one VWConfigure session and wraps its calls, storing each
 * outcome in public fields. Callers set ipAddress before Connect, and xmlFile before
 * SetConfiguration. SetConfiguration reads that file whole and passes its text to vwConf.
 * GetConfiguration writes the returned XML to a file beside the given path. GetLatsError and
 * GetVersion refresh the error and version fields.
 */
using System.Text;
using System.Windows.Forms;
using System.IO;
using PELMEVEL.Security.Configuration;


namespace XmlTranslatorTester
{
    class ConfigData
    {
        public string ipAddress = string.Empty;
        public string xmlFile = string.Empty;
        public string vosVersion = string.Empty;
        public string lastErrorCode = string.Empty;
        public string lastErrorMessage = string.Empty;

        public bool isConnected = false;
        public bool isConfigured = false;

        public VWConfigure vwConf = new VWConfigure();

        public void Connect()
        {
            isConnected = vwConf.Connect(ipAddress);
        }

        public void Disconnect()
        {
            // If Disconnect returns false, isConnected stays true.
            if (vwConf.Disconnect())
                isConnected = false;
        }

        public void SetConfiguration()
        {
            string outputXml = string.Empty;

            FileStream fStream = new FileStream(xmlFile,FileMode.Open, FileAccess.Read);
            StreamReader sReader = new StreamReader(fStream);

            string xmlData = sReader.ReadToEnd();


            sReader.Close();
            fStream.Close();

            vwConf.SetConfiguration(xmlData, ref outputXml);


            // isConfigured is only ever set to true here and is never reset to false.
            if (outputXml != null)
                isConfigured = true;
        }

        public void GetConfiguration(object execPath)
        {

            string outputXml = string.Empty;


            // Only the returned string is saved, and outputXml is not used afterwards.
            string xmlData = vwConf.GetConfiguration(ref outputXml);
            
            // For example, execPath "C:\app" and ipAddress "host1" give "C:\app\host1_conf.xml".
            // FileMode.Create overwrites any existing file.
            FileStream fStream = new FileStream((string)execPath  + "\\" + ipAddress
                + "_conf" + ".xml" , FileMode.Create, FileAccess.Write);

            StreamWriter sWriter = new StreamWriter(fStream,Encoding.UTF8);


            sWriter.Write(xmlData);

            sWriter.Close();
            fStream.Close();
        }

        public void GetLatsError()
        {
            lastErrorCode =  vwConf.GetLastError().Code.ToString();
            lastErrorMessage = vwConf.GetLastError().Message;
        }

        public void GetVersion()
        {
            vosVersion = vwConf.GetVOSVersion();
        }


    }
}
