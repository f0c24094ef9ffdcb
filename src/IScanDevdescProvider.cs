using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// this interface allows to customize the scan by 
    /// loading custom device descriptions for scanned devices
    /// this is useful to load device descriptions from other
    /// sources / fall back to old behavior / start other devices
    /// than those which are installed
    /// </summary>
    [ReleasedInterface]
    public interface IScanDevdescProvider
    {
        /// <summary>
        /// find one or more device descriptions for the scanned item. the
        /// index can be used to access the related ScanConnector stuff
        /// from scanned device (see also <see cref="IScannedDevice"/>).
        /// </summary>
        /// <param name="scanIndex">index of the scanned device</param>
        /// <param name="scannerItem">scanned device for which devdescs should be found</param>
        /// <returns>list of found device descriptions (>= 1)</returns>
        List<IDeviceDescription> FindMatchingDevdescs(int scanIndex, ScannerDeviceItem scannerItem);
    }
}
