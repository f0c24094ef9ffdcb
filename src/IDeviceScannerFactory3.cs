using System;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// the implementation of this interface allows the scan view to pass the
    /// guid of the root device and the project handle 
    /// </summary>
    [ReleasedInterface]
    public interface IDeviceScannerFactory3 : IDeviceScannerFactory2
    {
        /// <summary>
        /// returns an IDeviceScannerFactory3 instance with the project identification
        /// arguments
        /// </summary>
        /// <param name="projectHandle">handle to online project</param>
        /// <param name="rootGuid">guid of the root device</param>
        /// <returns></returns>
        IDeviceScannerFactory3 GetInstance(int projectHandle, Guid rootGuid);
    }
}
