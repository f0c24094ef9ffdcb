/*
 * Declares one hook that maps a list of scanned devices to another such list.
 */
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    [ReleasedInterface]
    public interface IDeviceScannerTree
    {
        List<IScannedDevice> ScanDevicesToTree(List<IScannedDevice> scannedDevices);
    }
}
