/*
 * Wraps one mixer control for which no type-specific detail is decoded. The constructor stores the
 * control record, handle, handle type and channel count in the inherited fields, starts a new
 * details structure and loads the control's details. GetDetails is overridden to read nothing from
 * the buffer it is given.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class CustomMixerControl : MixerControl 
    {
        internal CustomMixerControl(MixerInterop.MIXERCONTROL mixerControl, IntPtr mixerHandle, MixerFlags mixerHandleType, int nChannels)
        {
            this.mixerControl = mixerControl;
            this.mixerHandle = mixerHandle;
            this.mixerHandleType = mixerHandleType;
            this.nChannels = nChannels;

            this.mixerControlDetails = new MixerInterop.MIXERCONTROLDETAILS();
            GetControlDetails();
        }

        protected override void GetDetails(IntPtr pDetails)
        {
        }
    }
}
