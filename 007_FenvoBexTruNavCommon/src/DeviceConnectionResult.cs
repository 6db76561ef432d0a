/*
 * Carries the outcome of one device connection attempt as plain get/set properties with no
 * validation: the response status, address and port, model name, camera count, and the type and
 * text of any exception.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    public class DeviceConnectionResult
    {
        /// <summary>
        /// Starts as Failed, so a result that is never updated reports failure until code in this
        /// assembly sets DeviceResponse.
        /// </summary>
        private DeviceResponseEnum _deviceResponse = DeviceResponseEnum.Failed;
        private int _cameraCount;
        private string _deviceAddress;
        private string _exceptionString;
        private Type _exceptionType;
        private string _modelName;
        private int _port;

        public DeviceResponseEnum DeviceResponse
        {
            get { return _deviceResponse; }
            internal set { _deviceResponse = value; }
        }

        public int CameraCount
        {
            get { return _cameraCount; }
            set { _cameraCount = value; }
        }

        public string DeviceAddress
        {
            get { return _deviceAddress; }
            // Internal setter: only this assembly can assign the address, so callers outside it
            // can only read it.
            internal set { _deviceAddress = value; }
        }

        public string ExceptionString
        {
            get { return _exceptionString; }
            set { _exceptionString = value; }
        }

        public Type ExceptionType
        {
            get { return _exceptionType; }
            set { _exceptionType = value; }
        }

        public string ModelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
    }
}
