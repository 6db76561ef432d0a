using System;
using System.Management;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// The registry of another machine (a recorder running Windows), reached through its WMI registry
    /// provider (StdRegProv) with the given account; BaseKey values are the provider's root handles.
    /// </summary>
    public class RegistryRemote
    {
        private readonly ManagementScope _scope;

        public RegistryRemote(string userName, string password, string domain, string machine)
        {
            var options = new ConnectionOptions
            {
                Username = string.IsNullOrEmpty(domain) ? userName : domain + "\\" + userName,
                Password = password
            };
            _scope = new ManagementScope(string.Format(@"\\{0}\root\default", machine), options);
        }

        /// <summary>Deletes valueName under subKey; throws when the provider reports a failure.</summary>
        public void DeleteValue(BaseKey baseKey, string subKey, string valueName)
        {
            _scope.Connect();
            using (var registry = new ManagementClass(_scope, new ManagementPath("StdRegProv"), null))
            {
                ManagementBaseObject input = registry.GetMethodParameters("DeleteValue");
                input["hDefKey"] = (uint)baseKey;
                input["sSubKeyName"] = subKey;
                input["sValueName"] = valueName;
                ManagementBaseObject output = registry.InvokeMethod("DeleteValue", input, null);
                uint result = Convert.ToUInt32(output["ReturnValue"]);
                if (result != 0)
                {
                    throw new InvalidOperationException(string.Format("DeleteValue {0}\\{1} failed: {2}", subKey, valueName, result));
                }
            }
        }
    }
}
