using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BurnStandIn;

namespace FenvoBex.TruNav.Tests.Setup
{
    /// <summary>
    /// Runs a setup UI under the Burn stand-in on a thread of its own and clicks through its
    /// window the way a user would.
    /// </summary>
    internal sealed class WizardDriver
    {
        private readonly Thread _thread;
        private readonly Func<Form> _mainForm;
        public readonly StandIn StandIn;
        public int ExitCode = -1;

        // Windows of an earlier run must not be finalized while another run's thread works the
        // display (Mono's X11 driver is not safe for that), so every run's forms are kept; the
        // builder's fields are cleared so that the waits see the new run's forms.
        private static readonly System.Collections.Generic.List<object> KeptForms = new System.Collections.Generic.List<object>();

        public WizardDriver(Type builder, Func<Form> mainForm, params string[] packages)
        {
            var assemblyPath = builder.Assembly.Location;
            foreach (var field in builder.GetFields())
            {
                KeptForms.Add(field.GetValue(null));
                field.SetValue(null, null);
            }
            _mainForm = mainForm;
            FreeClientOnlySetupMutex();
            StandIn = new StandIn(null, packages);
            _thread = new Thread(() => ExitCode = StandIn.Run(assemblyPath)) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// ClientOnlySetupUi takes its single-instance mutex twice and releases it once, so an ended run's
        /// thread leaves it abandoned (its own process would have ended with it) and the next run of this
        /// process would stop at it. It is taken over and released, as a new process would find it.
        /// </summary>
        private static void FreeClientOnlySetupMutex()
        {
            Mutex mutex;
            if (!Mutex.TryOpenExisting(@"{20001225-AAAA-BBBB-CCCC-DEC252000000}", out mutex))
                return;
            using (mutex)
            {
                bool owned;
                try { owned = mutex.WaitOne(0); }
                catch (AbandonedMutexException) { owned = true; }
                if (owned)
                    mutex.ReleaseMutex();
            }
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            for (var i = 0; i < 1200; i++)
            {
                if (condition())
                    return;
                Thread.Sleep(100);
            }
            throw new TimeoutException("Timed out waiting for " + what);
        }

        /// <summary>Waits until the page's content is the one shown in the main window.</summary>
        public void WaitForPage(Func<Control> page)
        {
            WaitFor(() => { var form = _mainForm(); return form != null && form.IsHandleCreated && form.Visible
                && (bool)form.Invoke(new Func<bool>(() => page().FindForm() == form)); }, "a page");
        }

        public void OnUi(Action action)
        {
            _mainForm().Invoke(action);
        }

        public void Click(string controlName)
        {
            OnUi(() => ((dynamic)_mainForm().Controls.Find(controlName, true).First(c => c.Visible)).PerformClick());
        }

        public int WaitForExit()
        {
            if (!_thread.Join(TimeSpan.FromSeconds(30)))
                throw new TimeoutException("The setup did not quit.");
            return ExitCode;
        }
    }
}
