using System.Diagnostics;

namespace FenvoBex.TruNav.Client
{
    /// <summary>Names the caller in log messages.</summary>
    internal static class CallerInformationHelper
    {
        /// <summary>"Type.Method" of the method that called the one calling this.</summary>
        public static string GetCallerType()
        {
            var method = new StackFrame(1, false).GetMethod();
            return method == null ? string.Empty : method.DeclaringType.FullName + "." + method.Name;
        }
    }
}
