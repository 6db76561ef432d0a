using System;

namespace EvsaNia
{
    /// <summary>
    /// Provides management of mixer controls with MIXERCONTROL_CONTROLF_LIST and
    /// MIXERCONTROL_CONTROLTYPE_*LIST.
    /// </summary>
    public class ListTextMixerControl : MixerControl
    {
        /// <summary>
        /// Constructor for an <see cref="ListTextMixerControl"/>.
        /// </summary>
        internal ListTextMixerControl(MixerInterop.MIXERCONTROL mixerControl, IntPtr mixerHandle, MixerFlags mixerHandleType, int nChannels)
        {
            // Every field is assigned before GetControlDetails runs, so that call sees this
            // control's values and not defaults. Moving the call earlier would read unset fields.
            this.mixerControl = mixerControl;
            this.mixerHandle = mixerHandle;
            this.mixerHandleType = mixerHandleType;
            this.nChannels = nChannels;
            this.mixerControlDetails = new MixerInterop.MIXERCONTROLDETAILS();
            GetControlDetails();
        }

        /// <summary>
        /// Get the volume control's state.
        /// </summary>
        /// <param name="pDetails">The state.</param>
        protected override void GetDetails(IntPtr pDetails)
        {
        }
    }
}
