/*
 * Builds a Device from a string array, taking type, address, port, user name and password from
 * positions 1 to 5, and passes it to StartDiagnostics. The two entry points differ in how they
 * check the argument count and resolve the device type.
 */
using System;

using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    internal static partial class CoordinatorDiagnostics
    {
        private const int MIN_EXPECTED_ADHOC_ARGS = 4;
        private const int EXPECTED_CONNECTION_MANAGER_ARGS = 6;
        private const int USERID = 1;

        internal static void PerformDiagnosticsForAdHocDevice(string[] args)
        {
            if (args.Length < MIN_EXPECTED_ADHOC_ARGS)
            {
                throw new ApplicationException(string.Format("Expecting at least {0} args for existing device.", MIN_EXPECTED_ADHOC_ARGS));
            }

            // Enum.Parse throws when args[1] is not a DeviceType member name, and int.Parse throws
            // on a non-numeric port, so bad input stops before diagnostics start.
            StartDiagnostics(new Device
            {
                Type = (DeviceType)Enum.Parse(typeof(DeviceType), args[1]),
                Address = args[2],
                Port = int.Parse(args[3]),
                UserName = args[4],
                Password = args[5]
            });
        }

        internal static void PerformDiagnosticsForConnectionManager(string[] args)
        {
            // Exactly six: args[0] is never read, and indexes 1 to 5 fill the device.
            if (args.Length != EXPECTED_CONNECTION_MANAGER_ARGS)
            {
                throw new ApplicationException(string.Format("Expecting {0} args for existing device.", EXPECTED_CONNECTION_MANAGER_ARGS));
            }

            Device device = new Device();
            device.Type = DeviceTypeConverter.GetDeviceType(args[1]);
            // An unrecognised type is only logged, and diagnostics still run with
            // DeviceType.Unknown.
            if (device.Type == DeviceType.Unknown)
            {
                CoordinatorLogging.LogError("Unknown device type: " + args[1], new Exception());
            }
            device.Address = args[2];
            device.Port = int.Parse(args[3]);
            device.UserName = args[4];
            device.Password = args[5];
            StartDiagnostics(device);
        }
    }
}
