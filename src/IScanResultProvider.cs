using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// read scanned devices from IScanConnector list 
    /// and store them in Scanner.ScannedDevices list
    /// </summary>
    [ReleasedInterface]
    public interface IScanResultProvider
    {
        /// <summary>
        /// read scanned devices from IScanConnector list 
        /// </summary>
        /// <param name="connectors"></param>
        List<ScannerDeviceItem> ReadResult(List<IScanConnector> connectors);
    }
}
