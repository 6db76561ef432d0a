using System.Runtime.CompilerServices;

// TvRecorderDriver, HikvisionCameraDriver, TvDecoderDriver and TvDecoder13Driver are internal; the
// test project names them (DeviceDriverFactory's choice of driver class).
[assembly: InternalsVisibleTo("FenvoBex.TruNav.Tests")]
