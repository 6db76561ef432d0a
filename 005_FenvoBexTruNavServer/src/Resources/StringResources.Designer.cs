namespace FenvoBex.TruNav.Server.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StringResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringResources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Server.Resources.StringResources", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>Looks up a localized string similar to The next parking poll has been scheduled in {0}, at {1}..</summary>
        internal static string NextPollHasBeenScheduled {
            get {
                return ResourceManager.GetString("NextPollHasBeenScheduled", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Configured parking polling interval is {0}.</summary>
        internal static string ParkingPollingSchedulerPollingInterval {
            get {
                return ResourceManager.GetString("ParkingPollingSchedulerPollingInterval", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Configured start time of day for parking polling is {0}.</summary>
        internal static string ParkingPollingSchedulerStarted {
            get {
                return ResourceManager.GetString("ParkingPollingSchedulerStarted", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Parking polling started; waiting until the next polling time..</summary>
        internal static string ParkingPollingSchedulerWillSleepUntilNextPollingTime {
            get {
                return ResourceManager.GetString("ParkingPollingSchedulerWillSleepUntilNextPollingTime", resourceCulture);
            }
        }
    }
}
