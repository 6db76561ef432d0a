namespace FenvoBex.TruNav.Server.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Str {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Str() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Server.Resources.Str", typeof(Str).Assembly);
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

        /// <summary>Looks up a localized string similar to The coordinator server cannot start: the current user is not set..</summary>
        internal static string Ex_CurrentUserIsNull {
            get {
                return ResourceManager.GetString("Ex_CurrentUserIsNull", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to The type must be serializable..</summary>
        internal static string Ex_NotMarkedSerializable {
            get {
                return ResourceManager.GetString("Ex_NotMarkedSerializable", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to source.</summary>
        internal static string Ex_Source {
            get {
                return ResourceManager.GetString("Ex_Source", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Coordinator Server Diagnostics Runner.</summary>
        internal static string F_CoordinatorServerAddedDiagnosticsRunner {
            get {
                return ResourceManager.GetString("F_CoordinatorServerAddedDiagnosticsRunner", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Coordinator Server Parking Runner.</summary>
        internal static string F_CoordinatorServerAddedParkingRunner {
            get {
                return ResourceManager.GetString("F_CoordinatorServerAddedParkingRunner", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Failed to handle a change of devices and cameras in the data store.</summary>
        internal static string F_DataStoreDevicesAndCamerasLastActivityChangedException {
            get {
                return ResourceManager.GetString("F_DataStoreDevicesAndCamerasLastActivityChangedException", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Failed to send the license plate warning e-mail.</summary>
        internal static string F_DataStoreLicensePlateWarningEmailException {
            get {
                return ResourceManager.GetString("F_DataStoreLicensePlateWarningEmailException", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Failed to handle a change of panels in the data store.</summary>
        internal static string F_DataStorePanelsLastActivityChangedException {
            get {
                return ResourceManager.GetString("F_DataStorePanelsLastActivityChangedException", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Coordinator server is starting.</summary>
        internal static string L_CoordinatorServerStart {
            get {
                return ResourceManager.GetString("L_CoordinatorServerStart", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Coordinator server failed to start its processors.</summary>
        internal static string L_CoordinatorServerStartProcessorsException {
            get {
                return ResourceManager.GetString("L_CoordinatorServerStartProcessorsException", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Coordinator server started.</summary>
        internal static string L_CoordinatorServerStarted {
            get {
                return ResourceManager.GetString("L_CoordinatorServerStarted", resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Coordinator Server Start.</summary>
        internal static string T_DoStart {
            get {
                return ResourceManager.GetString("T_DoStart", resourceCulture);
            }
        }
    }
}
