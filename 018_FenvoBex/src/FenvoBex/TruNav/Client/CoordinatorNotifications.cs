using System;

using FenvoBex.TruNav.Client;
using FenvoBex.TruNav.Common;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Represents the Notifications for the Coordinator Dialog.
    /// </summary>
    public class CoordinatorNotifications
    {
        /// <summary>
        /// Keyed by camera id and holding the result of the Arm permission check. It is filled
        /// lazily by IsCameraAuhorized and never cleared or refreshed.
        /// </summary>
        private Dictionary<int, bool> _cameraAuthorizations = new Dictionary<int, bool>(); 

        #region ------------- TCP Listener Port Properties ------------

        /// <summary>
        /// Gets or sets the Dynacolor TCP Listener Port.
        /// </summary>
        public int DynaColorTcpListenerPort
        {
            get
            {
                // Every getter in this class reads straight from the server settings service and
                // keeps no copy, so each read reflects whatever the service holds at that moment.
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_DynTcpListenerPort;
            }
            set
            {
                // Every setter in this class passes the value straight through with no range or
                // format check. Port numbers, e-mail strings and the life span are stored exactly
                // as given, and any validation is left to the caller or the service.
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_DynTcpListenerPort = value;
            }
        }

        /// <summary>
        /// Gets or sets the Hikvision Alarm TCP Listener Port.
        /// </summary>
        public int HikVisionTcpListenerPort
        {
            get
            {
                // Each brand has its own port setting, and this class does nothing to stop two
                // listeners from being given the same port.
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_HikTcpListenerPort;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_HikTcpListenerPort = value;
            }
        }

        /// <summary>
        /// Gets or sets the GoVision Alarm TCP Listener Port.
        /// </summary>
        public int GoVisionTcpListenerPort
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_GoVisionTcpListenerPort;
            }

            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_GoVisionTcpListenerPort = value;
            }
        }

        #endregion

        #region --------- Notification Processor Properties -----------

        /// <summary>
        /// Gets or sets the notification life span.
        /// </summary>
        /// <value>The notification life span.</value>
        public TimeSpan NotificationLifeSpan
        {
            get
            {
                // The life span is passed through as a TimeSpan, so zero or negative values reach
                // the service unchanged.
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_NotificationLifeSpan;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_NotificationLifeSpan = value;
            }
        }

        /// <summary>
        /// Gets or sets the primary email.
        /// </summary>
        /// <value>The primary email.</value>
        public string PrimaryEmail
        {
            get
            {
                // A null or empty string is passed on as is; this wrapper does not treat it as "no
                // recipient".
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_PrimaryEmail;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_PrimaryEmail = value;
            }
        }

        /// <summary>
        /// Gets or sets the secondary email.
        /// </summary>
        /// <value>The secondary email.</value>
        public string AlternateEmail
        {
            get
            {
                // Same pass-through as PrimaryEmail; the two addresses are stored independently,
                // and neither one depends on the other being set.
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_AlternateEmail;
            }

            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_AlternateEmail = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [email on alarm].
        /// </summary>
        /// <value><c>true</c> if [email on alarm]; otherwise, <c>false</c>.</value>
        public bool EmailOnAlarm
        {
            get
            {
                // Each EmailOn flag is read separately, so any combination of triggers can be
                // enabled. These flags do not check whether a recipient address is set.
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnAlarm;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnAlarm = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [email on video loss].
        /// </summary>
        /// <value><c>true</c> if [email on video loss]; otherwise, <c>false</c>.</value>
        public bool EmailOnVideoLoss
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnVideoLoss;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnVideoLoss = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [email on motion].
        /// </summary>
        /// <value><c>true</c> if [email on motion]; otherwise, <c>false</c>.</value>
        public bool EmailOnMotion
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnMotion;
            }

            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnMotion = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [email on disk full].
        /// </summary>
        /// <value><c>true</c> if [email on disk full]; otherwise, <c>false</c>.</value>
        public bool EmailOnDiskFull
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnDiskFull;
            }

            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnDiskFull = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [email on disk failure].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [email on disk failure]; otherwise, <c>false</c>.
        /// </value>
        public bool EmailOnDiskFailure
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnDiskFailure;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationProcessor_EmailOnDiskFailure = value;
            }
        }

        #endregion

        #region --------- Email Listener Property -------------------

        /// <summary>
        /// Gets or sets the SMTP listener port.
        /// </summary>
        /// <value>The SMTP listener port.</value>
        public int SmtpListenerPort
        {
            get
            {
                // The SMTP listener port is stored under the NotificationWriter settings together
                // with the TCP alarm listener ports, and not under the NotificationProcessor
                // e-mail settings above.
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_SmtpListenerPort;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_SmtpListenerPort = value;
            }
        }

        #endregion

        #region ---------- Sym Listener property -------------

        /// <summary>
        /// Gets or sets the Symmetry TCP port number.
        /// </summary>
        /// <value>The sym TCP listener port.</value>
        public int SymTcpListenerPort
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_SymTcpListenerPort;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_SymTcpListenerPort = value;
            }
        }
        #endregion

        #region ---------- CaldaRo Listener property -------------

        /// <summary>
        /// Gets or sets the CaldaRo TCP port number.
        /// </summary>
        public int VisTcpListenerPort
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_VisTcpListenerPort;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_VisTcpListenerPort = value;
            }
        }

        #endregion

        #region ---------- DordaLia Listener property -------------

        /// <summary>
        /// Gets or sets the DordaLia TCP port number.
        /// </summary>
        public int DordaLiaTcpListenerPort
        {
            get
            {
                return Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_DordaLiaTcpListenerPort;
            }
            set
            {
                Builder.CoordinatorDataStore.SettingsServer.Service
                    .NotificationWriter_DordaLiaTcpListenerPort = value;
            }
        }

        #endregion

        #region --------------- Private Methods -------------------------

        /// <summary>
        /// Returns whether the current user holds the Arm permission on the given camera. The first
        /// answer for each camera id is cached in _cameraAuthorizations and returned for the rest
        /// of this instance's life, so a permission change made after the first lookup is not seen
        /// until a new CoordinatorNotifications is created.
        /// </summary>
        bool IsCameraAuhorized(int cameraId)
        {
            // A cached answer is returned without asking the permission service again, whether it
            // was true or false.
            if (_cameraAuthorizations.ContainsKey(cameraId))
                return _cameraAuthorizations[cameraId];

            // Only reached on a cache miss, so each camera id causes at most one permission query
            // per instance.
            bool authorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.Arm);

            // Add cannot hit a duplicate key here because the ContainsKey check above returned
            // false for this id.
            _cameraAuthorizations.Add(cameraId, authorized);
            return authorized;
        }

        #endregion
    }
}
