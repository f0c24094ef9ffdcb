using System;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// additional interface to show how configured device tab can be shown in SV 3.5
    /// </summary>
    [ReleasedInterface]
    public interface IScanViewModel2 : IScanViewModel
    {
        /// <summary>
        /// occurs if another device has been selected in the list of configured devices
        /// </summary>
        event ScanViewEventHandler SelectedConfiguredDeviceChanged;

        /// <summary>
        /// gets selected module in the configured device list
        /// </summary>
        Guid SelectedConfiguredDevice { get; }
    }
}
