using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// public interface to implement a custom device scan factory
    /// </summary>
    [ReleasedInterface]
    public interface ICustomDeviceScannerFactory
    {
        /// <summary>
        /// creates a custom device scanner for the given root device
        /// </summary>
        /// <param name="rootdevice">the root device</param>
        /// <returns>the custom device scanner</returns>
        ICustomDeviceScanner CreateDeviceScanner(IDeviceObject rootdevice);
    }

}
