namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Other is the last member and covers joysticks that are not named above.
    /// </summary>
    public enum JoystickType
    {
        TVK200,
        TVK400,
        NSI_CST100,
        // Joystick models the client names.
        Pro2,
        SSP5,
        UT642,
        Other
    }
}
