namespace FenvoBex.TruNav.Server
{
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.ServiceProcess;
    using System.Threading;
    using FenvoBex.TruNav.Common;

    #region WindowsServiceBase

    /// <summary>Generic class for a windows service.</summary>
    public partial class WindowsServiceBase : ServiceBase
    {
        #region fields

        /// <summary>max attempts to restart failed service process.</summary>
        private const int MAX_ATTEMPTS = 3;

        /// <summary> worker process </summary>
        private IWindowsServiceWorker _worker;

        /// <summary> service workder thread </summary>
        private Thread _workerThread;

		/// <summary> required designer variable. </summary>
		private IContainer components = null;

		#endregion

		#region WindowsServiceBase

		/// <summary>Initializes new instance of WindowsServiceBase</summary>
		public WindowsServiceBase()
		{
			InitializeComponent();

			// load the coordinator client settings
			Builder.Build();

			// Setup logging for the service.
			CoordinatorLogging.Initialize( Builder.CoordinatorSettings.Machine.LogLevel,
														Builder.CoordinatorSettings.Machine.LogFolder );
		}

		#endregion

		#region IWindowsServiceWorker

		/// <summary>initializes Windows service.</summary>
		/// <returns>service worker.</returns>
		protected virtual IWindowsServiceWorker InitializeWorker()
		{
			// The base returns null, so a service that does not override this goes through every
			// try and then fails to start.
			return null;
		}
        #endregion

        #region ServiceBase methods

        /// <summary>called upson when service started.</summary>
        /// <param name="args"> service agrs.</param>
        protected override void OnStart( string[] args )
        {
            int cAttempxts = 0;
            bool bKeepTrying = true;
            while ( bKeepTrying )
            {
                try
                {
                    this._worker = this.InitializeWorker();
                }
                catch ( Exception x )
                {
                    CoordinatorLogging.LogError( "Service: failed to create worker", x );
                }
                finally
                {
                    cAttempxts++;
                    // Null and a thrown exception both count as a failed try. MAX_ATTEMPTS is 3
                    // but the test is ">", so there are up to four tries: counts 1, 2 and 3 keep
                    // going and count 4 stops.
                    if ( this._worker != null || cAttempxts > MAX_ATTEMPTS )
                    {
                        // success or give up
                        bKeepTrying = false;
                    }
                    else
                    {
                        // The pause comes only between failed tries, never after the last one, so
                        // OnStart can block for up to 3 × 10 s = 30 s.
                        Thread.Sleep( 10000 );
                    }
                }
            }

            if ( _worker == null )
            {
                // Throwing makes the start fail, and no worker thread is ever created.
                throw new ApplicationException( CoordinatorText.GetText( TextId.ExceptionInvalidValue ) );
            }
            // Process runs on its own thread so that OnStart can return while the work goes on.
            this._workerThread = new Thread( (ThreadStart)this._worker.Process );
            this._workerThread.Start();
            base.OnStart( args );
        }

        /// <summary>Executed when Windows Service is stopped.</summary>
        protected override void OnStop()
        {
            CoordinatorLogging.LogInfo( String.Format( "Stopping service: {0}", this.ServiceName ) );
            this._worker.Cancel();
            // Join has no timeout, so OnStop returns only after Process has returned following
            // Cancel.
            this._workerThread.Join();
            base.OnStop();
        }

        /// <summary>Executed when the host OS is shut down so we may shut down cleanly.</summary>
        protected override void OnShutdown()
        {
            CoordinatorLogging.LogInfo( String.Format( "Service: {0} is being stopped on shut down", this.ServiceName ) );
            // Shutdown reuses OnStop, so the worker is cancelled and joined the same way.
            this.OnStop();
            base.OnShutdown();
        }
        #endregion

        #region IDisposable

        /// <summary>clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region util

        /// <summary>required method to support designer - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "WindowsServiceBase";
        }
	    #endregion
    }
    #endregion
}
