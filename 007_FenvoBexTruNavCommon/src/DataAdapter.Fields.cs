using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Threading;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The state of the data adapter that the other DataAdapter pieces read: the settings it was
    /// built with, the connection to the chosen backend, the last-activity marks and the waiting
    /// clients of the long poll.
    /// </summary>
    public partial class DataAdapter
    {
        /// <summary>Free pages in the SQLite file from which a compaction runs.</summary>
        private const int FreePagesAvailableVacuumLimit = 1000;

        /// <summary>Taken by SqliteConnectionOpen and released by SqliteConnectionClose.</summary>
        private static readonly Mutex _mutex = new Mutex(false);

        private static readonly Dictionary<Guid, ClientRequest> _clientsWaiting = new Dictionary<Guid, ClientRequest>();
        private static readonly Dictionary<Guid, int> PotentiallyOfflineClients = new Dictionary<Guid, int>();
        private static readonly System.Timers.Timer _timerLastActivityNotifyClients = CreateTimerLastActivityNotifyClients();

        private readonly CoordinatorSettings _settings;
        private readonly EvsaNia.HalDispatcher _dispatcher;
        private readonly LastActivity _lastActivity = new LastActivity();
        private readonly CoordinatorLicensing _coordinatorLicensing = new CoordinatorLicensing();
        private ClientWebService _clientWebServiceForLastActivityTracking;
        private DataSet dataSetChanges;
        private UInt64 dataSetChangesVersion;
        private bool _populatingDevicesAndCameras;
        private bool _populatingDecoders;

        public DataAdapter(DataStore dataStore, CoordinatorSettings settings)
        {
            _dataStore = dataStore;
            _settings = settings;
            // Merges and change fetches are marshalled to the thread that built the adapter.
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        private static System.Timers.Timer CreateTimerLastActivityNotifyClients()
        {
            var timer = new System.Timers.Timer { AutoReset = false };
            timer.Elapsed += _timerLastActivityNotifyClients_Elapsed;
            return timer;
        }

        /// <summary>The shared store, under the name the table-bound SQL texts are read through.</summary>
        private DataStore DataStore => _dataStore;

        /// <summary>The connection string under the name the SQL Server pieces read it.</summary>
        private string _connectionString => ConnectionString;

        /// <summary>The database type of the server this client talks to.</summary>
        public DatabaseType DatabaseTypeServer { get; set; }

        public bool IsServerPresent { get; set; }

        public bool IsServerLocal { get; set; }

        /// <summary>Timeout of the web-service calls, in seconds.</summary>
        public int ServerTimeout { get; set; } = 30;

        public string WebServerUrl { get; set; }

        public string WebServiceUri { get; set; }

        public string RootThumbPrint { get; set; }

        /// <summary>Issuer name of the product's own root certificate.</summary>
        public string IssuerTruNavCA { get; set; } = ResourceLoader.CAIssuerName;

        /// <summary>Identifies this client's session in the long poll; never empty.</summary>
        public Guid SessionId { get; } = Guid.NewGuid();

        public bool PopulatingDevicesAndCameras
        {
            get { return _populatingDevicesAndCameras; }
            set { _populatingDevicesAndCameras = value; }
        }

        /// <summary>
        /// In remote mode, builds the web-service client for the configured address on first use
        /// and fetches a new access token from it.
        /// </summary>
        public void LoadWebServiceToken()
        {
            if (DatabaseType != DatabaseType.Remote)
            {
                return;
            }
            if (_clientWebService == null)
            {
                _clientWebService = new ClientWebService(WebServiceUri, TimeSpan.FromSeconds(ServerTimeout), RootThumbPrint);
                _clientWebService.SessionId = SessionId;
            }
            _clientWebService.WebServiceTokenGet();
        }

        public bool IsServiceRunningRemotely(ServiceType service)
        {
            return _clientWebService.IsServiceRunningRemotely(service);
        }
    }
}
