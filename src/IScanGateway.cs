using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// this interface ist not supported any more
    /// </summary>
    [System.Obsolete("this interface is not supported any more!", true)]
    [ReleasedInterface]
    public interface IScanGateway
    {
        /// <summary>
        /// starts the scanning
        /// </summary>
        /// <param name="rootdevice">the device tree of the project</param>
        /// <returns>list of <see cref="ScannedDeviceItem"/></returns>
        List<ScannedDeviceItem> ScanForDevices(IDeviceObject rootdevice);
        /// <summary>
        /// switches the LED of the device on the given scanned device item
        /// </summary>
        /// <param name="rootdevice">the device tree of the project</param>
        /// <param name="scandevice">scanned device where LED must set</param>
        /// <param name="bIdentifyOn">identify on/off</param>
        void IdentifyDevice(IDeviceObject rootdevice, ScannedDeviceItem scandevice, bool bIdentifyOn);
        /// <summary>
        /// sets new address alias to device
        /// </summary>
        /// <param name="rootdevice">the device tree of the project</param>
        /// <param name="scandevice">list of added scanned devices</param>
        void NominateDevice(IDeviceObject rootdevice, ScannedDeviceItem scandevice);
    }
}
