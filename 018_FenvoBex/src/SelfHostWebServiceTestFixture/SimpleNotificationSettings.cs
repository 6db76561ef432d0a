/*
 * Keeps the list of saved SimpleNotification entries and stores it as XML in a file beside the
 * application's executable. Load and Save wrap DoLoad and DoSave and show any exception in a
 * message box instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace SelfHostWebServiceTestFixture
{
    public class SimpleNotificationSettings
    {
        private string _filePath;
        
        public List<SimpleNotification> Notifications = new List<SimpleNotification>();

        public SimpleNotificationSettings()
        {
            // Application.StartupPath is the folder of the running executable.
            _filePath = Path.Combine(Application.StartupPath, @"SimpleNotificationSettings.xml");
        }

        public void Load()
        {
            try
            {
                DoLoad();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Data will be lost when application closes");
            }
        }

        public void DoLoad()
        {
           // A missing file leaves the list as it is.
           if (!File.Exists(_filePath))
            {
                return;
            }

            using (StreamReader sr = new StreamReader(_filePath))
            {
                StringReader sw = new StringReader(sr.ReadToEnd());
                XmlSerializer ser = new XmlSerializer(typeof(SimpleNotificationSettings));
                SimpleNotificationSettings settings = ser.Deserialize(sw) as SimpleNotificationSettings;
                // Loaded entries are appended to the current list, so calling Load twice without
                // clearing duplicates them.
                Notifications.AddRange(settings.Notifications);
            }
        }

        public void Save()
        {
            try
            {
                DoSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Data will be lost when application closes");
            }
        }

        public void DoSave()
        {
            XmlSerializer ser = new XmlSerializer(typeof(SimpleNotificationSettings));
            // StreamWriter replaces any existing file. Only public members such as Notifications
            // are written, not _filePath.
            using (StreamWriter sw = new StreamWriter(_filePath))
            {
                ser.Serialize(sw, this);
            }
        }
    }
}
