using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// the scanner gateway is the main interface to
    /// operate the scanner. it is used by scan view
    /// </summary>
    [ReleasedInterface]
    public interface IScannerGateway
    {
        /// <summary>
        /// starts the scanning
        /// </summary>
        /// <param name="rootdevice">the device tree of the project</param>
        /// <returns>list of <see cref="ScannerDeviceItem"/></returns>
        List<ScannerDeviceItem> ScanForDevices(IDeviceObject rootdevice);
        /// <summary>
        /// switches the LED of the device on the given scanned device item
        /// </summary>
        /// <param name="rootdevice">the device tree of the project</param>
        /// <param name="scandevice">scanned device where LED must set</param>
        /// <param name="bIdentifyOn">identify on/off</param>
        void IdentifyDevice(IDeviceObject rootdevice, ScannerDeviceItem scandevice, bool bIdentifyOn);
        /// <summary>
        /// starts device nomination
        /// </summary>
        /// <param name="rootdevice">the device tree of the project</param>
        /// <param name="scandevice">list of added scanned devices</param>
        void NominateDevice(IDeviceObject rootdevice, ScannerDeviceItem scandevice); 
    }
}
