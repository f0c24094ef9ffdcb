using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.DeviceObject;
namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// interface for implementing scanhandler for devices that
    /// are not using IServices. when implementation the methods
    /// will be called from the deviceobject scanner therefore the
    /// implementation must be done currently in deviceobject module.
    /// </summary>
    [ReleasedInterface]
    public interface ICustomDeviceScanner
    {
        /// <summary>
        /// begins scanning of connected devices
        /// </summary>
        /// <param name="rootdevice">the root device</param>
        void ScanDevice(IDeviceObject rootdevice);
    }
}
