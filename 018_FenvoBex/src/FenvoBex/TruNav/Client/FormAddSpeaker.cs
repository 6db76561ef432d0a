using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Adding a speaker by hand: the properties dialog without a stored speaker (the caller makes
    /// the speaker from the entered values).
    /// </summary>
    public class FormAddSpeaker : FormSpeakerProperties
    {
        public FormAddSpeaker(Speaker speaker)
            : base(speaker)
        {
            Text = CoordinatorText.GetText(TextId.Navigator_AddSpeaker);
            buttonTestConnection.Visible = false;
        }
    }
}
