using System;
using System.Reflection;
using FenvoBex.TruNav.Client;
using Xunit;

namespace FenvoBex.TruNav.Tests.Client
{
    /// <summary>
    /// The client's start on this machine, before its main window: Main's DPI call goes through the Win32 mappings of
    /// the client's built configuration, and the theme, whose file name is a hidden h.gw slot with no text, keeps the
    /// default theme.
    /// </summary>
    public class ClientStartTests
    {
        [Fact]
        public void MainsDpiCallIsMappedAndTheHiddenThemeNameLeavesTheDefaultTheme()
        {
            var dpi = typeof(CoordinatorTheme).Assembly.GetType("FenvoBex.TruNav.Client.Program")
                .GetMethod("SetProcessDpiAwareness", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(0, dpi.Invoke(null, new[] { Enum.ToObject(dpi.GetParameters()[0].ParameterType, 0) }));

            var theme = new CoordinatorTheme();
            Assert.False(theme.HasTheme);
            Assert.NotNull(theme.Theme);
        }
    }
}
