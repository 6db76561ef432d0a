// Stands in for the WiX Burn engine: the entry point of the stand-in, used by Program and by
// tests. Its members use no WiX types, so callers need no reference to BootstrapperCore.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace BurnStandIn
{
    public class StandIn
    {
        private readonly StandInEngine _engine;

        /// <param name="packages">The bundle's packages as "ID" (not installed) or "ID=Present".</param>
        public StandIn(Action<string> log, params string[] packages)
        {
            var states = packages.Select(p => p.Split('=')).ToDictionary(
                p => p[0], p => p.Length > 1 ? (PackageState)Enum.Parse(typeof(PackageState), p[1], true) : PackageState.Absent);
            _engine = new StandInEngine(states, log);
        }

        /// <summary>Runs the setup UI in the assembly until it quits; returns its exit code.</summary>
        public int Run(string assemblyPath, bool uninstall = false)
        {
            return _engine.Run(assemblyPath, uninstall ? LaunchAction.Uninstall : LaunchAction.Install);
        }

        /// <summary>The engine variables, including those the setup UI set.</summary>
        public IDictionary<string, object> Variables
        {
            get { return _engine.Variables; }
        }

        /// <summary>Everything logged so far: engine steps and the setup UI's log lines.</summary>
        public IList<string> Lines
        {
            get { lock (_engine.Lines) return _engine.Lines.ToList(); }
        }
    }
}
