namespace EvsaNia
{
    // Element types of the xsd-generated VideoPicAbility (VideoPicAbility.cs) that hold no
    // member anybody reads.
    public partial class VideoPicAbilityMotionDetection { }
    public partial class VideoPicAbilityVILostDetection { }
    public partial class VideoPicAbilityHideDetection { }
    public partial class VideoPicAbilityPrivacyMask { }
    public partial class VideoPicAbilityVideoInputEffect { }
    public partial class VideoPicAbilityOSDOSDType { }
    public partial class VideoPicAbilityOSDOSDAttrib { }
    public partial class VideoPicAbilityOSDOSDHourType { }
    public partial class VideoPicAbilityOSDPosition { }
    public partial class VideoPicAbilityOSDChannelNamePosition { }
}
