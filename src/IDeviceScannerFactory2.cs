using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// the implementation of this interface is used to change the default
    /// naming of new nominated device since 3.4.5
    /// </summary>
    [ReleasedInterface]
    public interface IDeviceScannerFactory2 : IDeviceScannerFactory
    {
        /// <summary>
        /// the name of the nominated device has to be set
        /// </summary>
        /// <param name="scannerDeviceItem">the scanned device to find the matching device description</param>
        /// <seealso cref="ScannerDeviceItem"/>
        /// <returns>the new device name</returns>
        string GetImportName(ScannerDeviceItem scannerDeviceItem);
    }
}
