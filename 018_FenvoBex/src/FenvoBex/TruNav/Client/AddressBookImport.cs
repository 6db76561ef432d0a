/*
 * Reads an address book file line by line and keeps, for each device or folder read, the parsed
 * object, its zero-based line number, the raw input text and any error message. ImportFromFile
 * opens the file and calls ImportLine once per line. The base ImportLine passes each line to
 * ImportDevice, while ImportDevice and ImportFolder are empty virtual hooks here. The counting
 * properties split the two lists by whether ErrorMessage is null or empty. GetWord returns one
 * trimmed field from a split line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    // Supporting types
    public class AddressBookDeviceInfo
    {
        public Device Device;
        public int LineNumber;
        /// <summary>
        /// The camera lists start as empty strings rather than null.
        /// </summary>
        public string CameraIdList = string.Empty;
        public string ParkingCameraIdList = string.Empty;
        public string Input;
        /// <summary>
        /// A null or empty ErrorMessage marks this entry as imported successfully; the counting
        /// properties below rely on that test.
        /// </summary>
        public string ErrorMessage;

        public AddressBookDeviceInfo(Device device, int lineNumber, string input, string errorMessage)
        {
            Device = device;
            LineNumber = lineNumber;
            Input = input;
            ErrorMessage = errorMessage;
        }
    }

    public class AddressBookDeviceFolderInfo
    {
        public DeviceFolder DeviceFolder;
        public int LineNumber;
        public string Input;
        public string ErrorMessage;

        public AddressBookDeviceFolderInfo(DeviceFolder deviceFolder, int lineNumber, string input, string errorMessage)
        {
            DeviceFolder = deviceFolder;
            LineNumber = lineNumber;
            Input = input;
            ErrorMessage = errorMessage;
        }
    }


    //
    //============================================================================================
    //============================ AddessBookImport class ==========================
    //============================================================================================
    //
    public class AddressBookImport : AddressBook
    {
        public int ErrorCount = 0;

        //============ Constructors and AddressBook setup ===========
        public AddressBookImport(string filePath) : base(filePath)
        {
        }

        /// <summary>
        /// The getters return these live lists rather than copies, so entries added anywhere show
        /// up in the counts.
        /// </summary>
        private List<AddressBookDeviceFolderInfo> _foldersImported = new List<AddressBookDeviceFolderInfo>();
        private List<AddressBookDeviceInfo> _devicesImported = new List<AddressBookDeviceInfo>();

        public List<AddressBookDeviceFolderInfo> FoldersImported
        {
            get { return _foldersImported; }
        }

        public List<AddressBookDeviceInfo> DevicesImported
        {
            get { return _devicesImported; }
        }

        /// <summary>
        /// A line with an empty error message counts as a success and one with text counts as an
        /// error, so each entry falls in exactly one of the two totals.
        /// </summary>
        public int DevicesImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var deviceInfo in _devicesImported)
                {
                    if (string.IsNullOrEmpty(deviceInfo.ErrorMessage))
                    {
                        count++;
                    }
                }

                return count;
            }
        }

        public int FoldersImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var folderInfo in _foldersImported)
                {
                    if (string.IsNullOrEmpty(folderInfo.ErrorMessage))
                    {
                        count++;
                    }
                }

                return count;
            }
        }

        public int DevicesImportedWithErrors
        {
            get
            {
                int count = 0;
                foreach (var deviceInfo in _devicesImported)
                {
                    if (!string.IsNullOrEmpty(deviceInfo.ErrorMessage))
                    {
                        count++;
                    }
                }

                return count;
            }
        }

        public int FoldersImportedWithErrors
        {
            get
            {
                int count = 0;
                foreach (var folderInfo in _foldersImported)
                {
                    if (!string.IsNullOrEmpty(folderInfo.ErrorMessage))
                    {
                        count++;
                    }
                }

                return count;
            }
        }

        /// <summary>
        /// Sum of device and folder entries whose ErrorMessage is not null or empty.
        /// </summary>
        public virtual int ImportErrors
        {
            get => DevicesImportedWithErrors + FoldersImportedWithErrors;
        }

        public virtual void ImportFromFile()
        {
            int lineNumber = 0;
            using (StreamReader sr = new StreamReader(FilePath))
            {
                // Peek returns -1 once the stream is exhausted, which ends the loop.
                while (sr.Peek() > 0)
                {
                    // The reader is passed along so an override can consume more than one line per
                    // call, though the counter still advances by one.
                    ImportLine(sr, lineNumber);
                    lineNumber++;
                }
            }
        }

        protected virtual void ImportLine(StreamReader sr, int lineNumber)
        {
            var text = sr.ReadLine();
            ImportDevice(text, lineNumber);
        }

        protected virtual void ImportFolder(string line, int lineNumber)
        {
        }

        protected virtual void ImportDevice(string line, int lineNumber)
        {

        }

        /// <summary>
        /// Returns null for a null array or an index outside it, so {"a","b"} with i = 2 gives
        /// null. Otherwise the word has whitespace trimmed first and then the decoder's trim
        /// characters stripped from both ends.
        /// </summary>
        protected virtual string GetWord(string[] words, int i)
        {
            if (words == null ||
                i < 0 || i >= words.Length)
            {
                return null;
            }
            return words[i].Trim().Trim(StringResources.Decoder.WordTrimCharacters().ToCharArray());
        }
    }
}
