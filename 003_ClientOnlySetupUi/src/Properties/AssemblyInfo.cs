using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

// The Burn engine starts the setup through this attribute: it names the start class.
[assembly: BootstrapperApplication(typeof(ClientOnlySetupUi.BootstrapperApp))]
