// Stands in for the WiX v3 Burn engine (burn.exe + mbahost), which does not run here. It
// implements BootstrapperCore's IBootstrapperEngine for one bundle of MSI packages and raises,
// on its own engine thread, the callbacks Burn raises for detect, plan and apply. Nothing is
// installed: each step, the variables the setup UI sets and the packages it plans are logged.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace BurnStandIn
{
    /// <summary>
    /// Hosts a bootstrapper application in one process. Run loads the application, wires this
    /// object in as its engine, then drains a queue on its own thread. Detect, Plan and Apply only
    /// add work to that queue, so their callbacks reach the application on Run's thread. Quit
    /// records the exit code and closes the queue, which lets Run call OnShutdown and return. Plan
    /// keeps each package's requested state, and the next Apply uses it to pick the packages whose
    /// state changes. A successful execute updates the package states that later detects report,
    /// and the variables are shared across threads under their own lock.
    /// </summary>
    internal class StandInEngine : IBootstrapperEngine
    {
        private const int S_OK = 0;
        private const int E_NOTFOUND = unchecked((int)0x80070490);
        private const int E_MOREDATA = unchecked((int)0x800700EA);
        private const int E_CANCELLED = unchecked((int)0x800704C7);

        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Dictionary<string, PackageState> _packages;
        private readonly Dictionary<string, RequestState> _requested = new Dictionary<string, RequestState>();
        private readonly Action<string> _log;
        private IBootstrapperApplication _ba;
        private LaunchAction _plannedAction;

        public Dictionary<string, object> Variables { get; } = new Dictionary<string, object>();
        public int ExitCode { get; private set; } = -1;
        public List<string> Lines { get; } = new List<string>();

        /// <param name="packages">Package ids of the bundle with the state detect reports for each.</param>
        public StandInEngine(IDictionary<string, PackageState> packages, Action<string> log)
        {
            _packages = new Dictionary<string, PackageState>(packages);
            _log = log ?? (line => { });
        }

        /// <summary>
        /// Loads the bootstrapper application named by the assembly's BootstrapperApplication
        /// attribute, starts it as Burn does (its Run goes to its own UI thread), serves its
        /// requests until it calls Quit, and returns the exit code it gave.
        /// </summary>
        public int Run(string assemblyPath, LaunchAction action = LaunchAction.Install)
        {
            // Burn runs the application with its own folder as the base: its references load from there.
            var folder = System.IO.Path.GetDirectoryName(assemblyPath);
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                var candidate = System.IO.Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return System.IO.File.Exists(candidate) ? Assembly.LoadFrom(candidate) : null;
            };
            var assembly = Assembly.LoadFrom(assemblyPath);
            var attribute = assembly.GetCustomAttributes(typeof(BootstrapperApplicationAttribute), false)
                .Cast<BootstrapperApplicationAttribute>().FirstOrDefault();
            if (attribute == null)
                throw new InvalidOperationException(assemblyPath + " has no BootstrapperApplication attribute.");
            Variables["WixBundleOriginalSource"] = assemblyPath;
            Variables["WixBundleAction"] = (long)action;

            var ba = (BootstrapperApplication)Activator.CreateInstance(attribute.BootstrapperApplicationType);
            var engine = typeof(Engine).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(IBootstrapperEngine) }, null)
                .Invoke(new object[] { this });
            typeof(BootstrapperApplication).GetProperty("Engine").GetSetMethod(true).Invoke(ba, new[] { engine });
            object command = new Command();
            SetField(command, "action", action);
            SetField(command, "display", Display.Full);
            SetField(command, "wzCommandLine", string.Empty);
            typeof(BootstrapperApplication).GetProperty("Command").GetSetMethod(true).Invoke(ba, new[] { command });
            _ba = ba;
            Write("Loaded {0} ({1}), action {2}", attribute.BootstrapperApplicationType.FullName, assemblyPath, action);

            _ba.OnStartup();
            foreach (var request in _queue.GetConsumingEnumerable())
                request();
            _ba.OnShutdown();
            Write("Exit code {0}", ExitCode);
            return ExitCode;
        }

        private static void SetField(object boxed, string name, object value)
        {
            boxed.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(boxed, value);
        }

        private void Write(string format, params object[] args)
        {
            var line = args.Length == 0 ? format : string.Format(format, args);
            lock (Lines)
                Lines.Add(line);
            _log(line);
        }

        // Detect: every package reports the state it was given.
        public void Detect(IntPtr hwndParent)
        {
            _queue.Add(() =>
            {
                Write("Detect");
                _ba.OnDetectBegin(_packages.Values.Any(s => s == PackageState.Present), _packages.Count);
                foreach (var package in _packages)
                {
                    _ba.OnDetectPackageBegin(package.Key);
                    _ba.OnDetectPackageComplete(package.Key, S_OK, package.Value);
                }
                _ba.OnDetectComplete(S_OK);
            });
        }

        // Plan: install asks for every package present, uninstall for every package absent.
        public void Plan(LaunchAction action)
        {
            _queue.Add(() =>
            {
                Write("Plan {0}", action);
                _plannedAction = action;
                _requested.Clear();
                _ba.OnPlanBegin(_packages.Count);
                foreach (var package in _packages)
                {
                    var requested = action == LaunchAction.Uninstall ? RequestState.Absent : RequestState.Present;
                    _ba.OnPlanPackageBegin(package.Key, ref requested);
                    var execute = requested == RequestState.Present && package.Value != PackageState.Present ? ActionState.Install
                        : requested == RequestState.Absent && package.Value == PackageState.Present ? ActionState.Uninstall : ActionState.None;
                    var rollback = execute == ActionState.Install ? ActionState.Uninstall : execute == ActionState.Uninstall ? ActionState.Install : ActionState.None;
                    _requested[package.Key] = requested;
                    Write("  package {0}: {1} -> requested {2}, execute {3}", package.Key, package.Value, requested, execute);
                    _ba.OnPlanPackageComplete(package.Key, S_OK, package.Value, requested, execute, rollback);
                }
                _ba.OnPlanComplete(S_OK);
            });
        }

        // Apply: register, cache and execute each planned package; a Cancel answer from the
        // setup UI stops the run with ERROR_CANCELLED, as Burn does.
        public void Apply(IntPtr hwndParent)
        {
            _queue.Add(() =>
            {
                Write("Apply {0}", _plannedAction);
                var status = S_OK;
                var planned = _requested.Where(r => (r.Value == RequestState.Present) != (_packages[r.Key] == PackageState.Present)).Select(r => r.Key).ToList();
                if (_ba.OnApplyBegin() == Result.Cancel)
                    status = E_CANCELLED;
                if (status == S_OK)
                {
                    _ba.OnRegisterBegin();
                    _ba.OnRegisterComplete(S_OK);
                    _ba.OnCacheBegin();
                    foreach (var id in planned)
                    {
                        if (_ba.OnCacheAcquireProgress(id, id, 100, 100, 100) == Result.Cancel)
                            status = E_CANCELLED;
                    }
                    _ba.OnCacheComplete(status);
                }
                if (status == S_OK)
                {
                    _ba.OnExecuteBegin(planned.Count);
                    foreach (var id in planned)
                    {
                        if (status != S_OK)
                            break;
                        var install = _requested[id] == RequestState.Present;
                        _ba.OnExecutePackageBegin(id, true);
                        var data = new[] { install ? "InstallFiles" : "RemoveFiles", install ? "Copying new files" : "Removing files", "" };
                        if (_ba.OnExecuteMsiMessage(id, InstallMessage.ActionStart, 0, "Action: " + data[0], data.Length, data, 0) == Result.Cancel)
                            status = E_CANCELLED;
                        for (var percent = 0; percent <= 100 && status == S_OK; percent += 25)
                        {
                            if (_ba.OnExecuteProgress(id, percent, percent) == Result.Cancel)
                                status = E_CANCELLED;
                        }
                        _ba.OnExecutePackageComplete(id, status, ApplyRestart.None, 0);
                        if (status == S_OK)
                        {
                            _packages[id] = install ? PackageState.Present : PackageState.Absent;
                            Write("  package {0} {1}", id, install ? "installed" : "removed");
                        }
                    }
                    _ba.OnExecuteComplete(status);
                }
                if (_plannedAction == LaunchAction.Uninstall && status == S_OK)
                {
                    _ba.OnUnregisterBegin();
                    _ba.OnUnregisterComplete(S_OK);
                }
                Write("Apply complete, status 0x{0:X8}", status);
                _ba.OnApplyComplete(status, ApplyRestart.None);
            });
        }

        public void Quit(int dwExitCode)
        {
            Write("Quit {0}", dwExitCode);
            ExitCode = dwExitCode;
            _queue.CompleteAdding();
        }

        public void Log(LogLevel level, string wzMessage)
        {
            Write("[{0}] {1}", level, wzMessage);
        }

        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            object value;
            lock (Variables)
            {
                if (!Variables.TryGetValue(wzVariable, out value))
                    return E_NOTFOUND;
            }
            var text = Convert.ToString(value);
            if (wzValue == IntPtr.Zero || pcchValue < text.Length + 1)
            {
                pcchValue = text.Length + 1;
                return E_MOREDATA;
            }
            var chars = (text + "\0").ToCharArray();
            Marshal.Copy(chars, 0, wzValue, chars.Length);
            return S_OK;
        }

        public int GetVariableNumeric(string wzVariable, out long pllValue)
        {
            object value;
            pllValue = 0;
            lock (Variables)
            {
                if (!Variables.TryGetValue(wzVariable, out value))
                    return E_NOTFOUND;
            }
            pllValue = Convert.ToInt64(value);
            return S_OK;
        }

        public int GetVariableVersion(string wzVariable, out long pqwValue)
        {
            return GetVariableNumeric(wzVariable, out pqwValue);
        }

        public void SetVariableString(string wzVariable, IntPtr wzValue)
        {
            SetVariable(wzVariable, wzValue == IntPtr.Zero ? null : Marshal.PtrToStringUni(wzValue));
        }

        public void SetVariableNumeric(string wzVariable, long llValue)
        {
            SetVariable(wzVariable, llValue);
        }

        public void SetVariableVersion(string wzVariable, long qwValue)
        {
            SetVariable(wzVariable, Engine.LongToVersion(qwValue));
        }

        private void SetVariable(string name, object value)
        {
            lock (Variables)
                Variables[name] = value;
            Write("Variable {0} = {1}", name, value);
        }

        public void GetPackageCount(out int pcPackages)
        {
            pcPackages = _packages.Count;
        }

        /// <summary>
        /// Burn replaces bracketed variable references with their values, but this stub returns the
        /// text unchanged.
        /// </summary>
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut)
        {
            return EscapeString(wzIn, wzOut, ref pcchOut);
        }

        /// <summary>
        /// Burn escapes the characters that formatting treats as special, but this stub copies the
        /// input as it is.
        /// </summary>
        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut)
        {
            if (wzOut == null || pcchOut < wzIn.Length + 1)
            {
                pcchOut = wzIn.Length + 1;
                return E_MOREDATA;
            }
            wzOut.Append(wzIn);
            return S_OK;
        }

        /// <summary>
        /// Burn evaluates the condition against its variables, but here every condition comes out
        /// false.
        /// </summary>
        public void EvaluateCondition(string wzCondition, out bool pf)
        {
            pf = false;
        }

        /// <summary>
        /// Burn starts an elevated process for the per-machine work, but this stub elevates nothing
        /// and always reports success.
        /// </summary>
        public int Elevate(IntPtr hwndParent)
        {
            return S_OK;
        }

        public void CloseSplashScreen() { }
        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) { }
        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) { pnResult = 0; }
        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) { pnResult = 0; }
        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) { }
        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) { }
        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) { }
    }
}
