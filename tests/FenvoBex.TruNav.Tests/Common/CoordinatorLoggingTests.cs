/*
 * Checks that CoordinatorLogging writes to the file given to Initialize and filters messages by
 * level. Each test logs into a new GUID-named temp file, so no test reads another's output, and
 * deletes the file at the end.
 */
using System;
using System.IO;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    [Collection("CommonStatics")]
    public class CoordinatorLoggingTests
    {
        [Fact]
        public void LogError_WritesTheMessageAndExceptionToTheLogFile()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            CoordinatorLogging.Initialize(LogLevel.Error, log);

            CoordinatorLogging.LogError("Socket exception while checking SQL server", new InvalidOperationException("boom"));

            // The file is read straight after the call, so the entry is expected to be written by
            // the time LogError returns.
            string text = File.ReadAllText(log);
            Assert.Contains("Error: Socket exception while checking SQL server", text);
            Assert.Contains("System.InvalidOperationException: boom", text);
            File.Delete(log);
        }

        [Fact]
        public void LogInfo_IsNotWrittenBelowInfoLevel()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            // At Warning level, an Info message is dropped and a Warning message is written with
            // the "Warning: " prefix.
            CoordinatorLogging.Initialize(LogLevel.Warning, log);

            CoordinatorLogging.LogInfo("not written");
            CoordinatorLogging.LogWarning("written");

            string text = File.ReadAllText(log);
            Assert.DoesNotContain("not written", text);
            Assert.Contains("Warning: written", text);
            File.Delete(log);
        }
    }
}
