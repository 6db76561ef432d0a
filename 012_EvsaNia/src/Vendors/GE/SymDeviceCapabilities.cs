/*
 * Keeps static tables of GE device types and model names, filled once by the static constructor
 * before any member of the class is first used. Model names are grouped by DeviceType in a local
 * map whose keys become the recorded device types. Three eZT model names are also listed as having
 * motion search disabled.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace EvsaNia.Vendors.GE
{
    public class SymDeviceCapabilities
    {
        #region Fields

        private static readonly List<DeviceType> _legacyDevices;

        /// <summary>
        /// Holds the three eZT model names added in the static constructor.
        /// </summary>
        private static readonly List<string> _modelsWithMotionSearchDisabled;

        private static readonly Dictionary<DeviceType, DeviceCapabilities>_supportedCapabilities;

        private static readonly List<DeviceType> _deviceTypes;

        #endregion

        #region Constructors

        static SymDeviceCapabilities()
        {
            _legacyDevices = new List<DeviceType>();
            _modelsWithMotionSearchDisabled = new List<string>();
            _supportedCapabilities = new Dictionary<DeviceType, DeviceCapabilities>();
            _deviceTypes = new List<DeviceType>();

            var symSafeModels = new[] 
            { 
                "SymSafe4", "SymSafe8", "SymSafe16", "SymSafePro4", "SymSafePro8", "SymSafePro16", "SymSafe"
            };

            // Spaced and unspaced CT II spellings are separate entries, so each form appears in
            // the list.
            var dvmreModels = new[]
            {
                "DVMRe", "DVMRe-4Pro", "DVMRe-10Pro", "DVMRe-16Pro", "DVMRe-4CT", "DVMRe-10CT", "DVMRe-16CT", 
                "DVMRe-4eZT", "DVMRe-10eZT", "DVMRe-16eZT","DVMRe-4CT II","DVMRe-10CT II","DVMRe-16CT II",
                "DVMRe-4CTII","DVMRe-10CTII","DVMRe-16CTII"
            };

            _modelsWithMotionSearchDisabled.Add("DVMRe-4eZT");
            _modelsWithMotionSearchDisabled.Add("DVMRe-10eZT");
            _modelsWithMotionSearchDisabled.Add("DVMRe-16eZT");

            // Each model array is copied into its own list inside the map.
            var deviceList = new Dictionary<DeviceType, List<string>>
            {
                {DeviceType.SymSafe, new List<string>(symSafeModels)},
                {DeviceType.DvmreCt, new List<string>(dvmreModels)}
            };

            // Only the map's keys, SymSafe and DvmreCt, are kept here, one entry each.
            _deviceTypes.AddRange(deviceList.Keys);
        }

        #endregion
    }
}
