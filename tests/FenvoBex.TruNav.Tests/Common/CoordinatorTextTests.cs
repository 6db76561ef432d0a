/*
 * Checks CoordinatorText lookups after Initialize with a culture: English text for "en", English
 * as the fallback for a culture it has no texts for, and an empty string plus a logged error for
 * an id with no text.
 */
using System;
using System.IO;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    [Collection("CommonStatics")]
    public class CoordinatorTextTests
    {
        [Fact]
        public void GetText_ReturnsTheEnglishText()
        {
            CoordinatorText.Initialize("en");
            Assert.Equal("Aborting disk analysis", CoordinatorText.GetText(TextId.AbortingDiskAnalysis));
        }

        [Fact]
        public void GetText_FallsBackToEnglishForAnUnknownCulture()
        {
            CoordinatorText.Initialize("xx-YY");
            Assert.Equal("Access denied", CoordinatorText.GetText(TextId.ACCESS_DENIED));
            // The unknown culture "xx-YY" is reported as "en".
            Assert.Equal("en", CoordinatorText.LanguageCodeRetrieve());
        }

        [Fact]
        public void GetText_LogsAndReturnsEmptyForAKeyWithNoText()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            // Logging is set up first so the missing-text error is captured in a file this test
            // can read.
            CoordinatorLogging.Initialize(LogLevel.Error, log);
            CoordinatorText.Initialize("en");

            // 999999 is cast to TextId only to name an id that has no entry.
            Assert.Equal("", CoordinatorText.GetText((TextId)999999));
            Assert.Contains("Localized string does not exist for id [999999]", File.ReadAllText(log));
            File.Delete(log);
        }
    }
}
