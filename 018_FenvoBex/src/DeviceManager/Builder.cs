/*
 * Keeps one coordinator and the application's forms in static fields, created together by Build
 * and then connected by Bind. Build must run before Bind, because Bind reads forms that stay null
 * until Build assigns them.
 */
namespace DeviceManager
{
	public static class Builder
	{
		public static CoordinatorDeviceManager CoordinatorDeviceManager;

		public static FormApps FormApps;
		public static FormDeviceDiscovery FormDeviceDiscovery;
		public static FormMain FormMain;
		public static FormChangeIp FormChangeIp;
		public static FormWizardShell FormRecordingWizard;
		public static FormStorageCalculator FormStorageCalculator;

		public static FormFirmwareDownload FormFirmwareDownload;

		/// <summary>
		/// Stays true until Build overwrites it.
		/// </summary>
		public static bool IsStandalone = true;
		public static bool EnabledLicneseFeatures = false;
		public static bool Exit = false;

		public static void Build(bool isStandalone)
		{
			IsStandalone = isStandalone;

			CoordinatorDeviceManager = new CoordinatorDeviceManager();

			FormFirmwareDownload = new FormFirmwareDownload();
			FormApps = new FormApps();
			// Only the discovery form receives the standalone flag.
			FormDeviceDiscovery = new FormDeviceDiscovery(isStandalone);
			FormRecordingWizard = new FormWizardShell();
			FormStorageCalculator = new FormStorageCalculator();
			FormMain = new FormMain();
			FormChangeIp = new FormChangeIp();
		}

		public static void Bind()
		{
			// Each Bind call adds another handler, so calling it twice makes FormMain handle every
			// added recorder twice.
			FormRecordingWizard.RecorderAdded += FormMain.FormRecordingWizard_RecorderAdded;
		}
	}
}
