using System.Collections.Generic;

namespace EvsaNia.Vendors.Hikvision
{
    public class Tvr11DeviceRecording : Tvr41DeviceRecording
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public Tvr11DeviceRecording() 
        {
            this.InitializeComponent();
        }

        public Tvr11DeviceRecording(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
            this.InitializeComponent();
        }

        public Tvr11DeviceRecording(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(deviceState, mode)
    {
            this.InitializeComponent();
        }


        protected override void InitializeFrameratesDictionary()
        {
            if (_currentCameraState == null)
            {
                return;
            }

            //Populate specific streams dictionary used for choice
            _framerateDropdownValues = new Dictionary<int, Dictionary<int, string>>();
            var temTime = new Dictionary<int, string>();
            for (int i = 0; i < _currentCameraState.FrameratesAbilities.Count; i++)
            {
                temTime.Add(_currentCameraState.FrameratesAbilities[i].Key, _currentCameraState.FrameratesAbilities[i].Value);
            }
            _framerateDropdownValues.Add(1, temTime);
            _framerateDropdownValues.Add(2, temTime);

            var mobTime = new Dictionary<int, string>();
            for (int i = 8; i < _currentCameraState.FrameratesAbilities.Count; i++)
            {
                mobTime.Add(_currentCameraState.FrameratesAbilities[i].Key, _currentCameraState.FrameratesAbilities[i].Value);
            }
            _framerateDropdownValues.Add(3, mobTime);

            var alaTime = new Dictionary<int, string>();
            for (int i = 5; i < _currentCameraState.FrameratesAbilities.Count; i++)
            {
                alaTime.Add(_currentCameraState.FrameratesAbilities[i].Key, _currentCameraState.FrameratesAbilities[i].Value);
            }
            _framerateDropdownValues.Add(4, alaTime);

            _subFrameRateDropdownValues = new Dictionary<int, Dictionary<int, string>>();
            var temTime2 = new Dictionary<int, string>();
            for (int i = 9; i < _currentCameraState.FrameratesAbilities.Count; i++)
            {
                temTime2.Add(_currentCameraState.FrameratesAbilities[i].Key, _currentCameraState.FrameratesAbilities[i].Value);
            }
            _subFrameRateDropdownValues.Add(1, temTime2);
            _subFrameRateDropdownValues.Add(2, temTime);
        }
    }
}
