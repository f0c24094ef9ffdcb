using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// the implementation of this interface allows the scan view to pass the guid of the root device,
    /// the project handle and the  scan dialog handle.
    /// </summary>
    [ReleasedInterface]
    public interface IDeviceScannerFactory4 : IDeviceScannerFactory3, IDisposable
    {
        /// <summary>
        /// returns an IDeviceScannerFactory4 instance with the project identification
        /// arguments
        /// </summary>
        /// <param name="projectHandle">handle to online project</param>
        /// <param name="rootGuid">guid of the root device</param>
        /// <param name="dialogService">scan dialog service</param>
        /// <returns></returns>
        IDeviceScannerFactory4 GetInstance(int projectHandle, Guid rootGuid, IScanDialogService dialogService);
    }
}
