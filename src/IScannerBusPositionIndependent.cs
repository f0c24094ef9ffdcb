using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using System;
namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// Interface for finding and comparing correct IDeviceIdentification of scanned device item
    /// It will be implemented by DeviceScannerFactory.
    /// </summary>
    [ReleasedInterface]
    public interface IScannerBusPositionIndependent
    {
        /// <summary>
        ///  device scanner can implement this property to say if slot can be changed by device
        /// </summary>
        bool BusPositionIndependent { get; }
        /// <summary>
        /// checks the matching of Configgobjects (slots) and scanned objects
        /// </summary>
        /// <param name="scannerDeviceItem">device, which was automatically scanned</param>
        /// <param name="nProjectHandle">online project handle of configuration</param>
        /// <param name="MatchingObjectGuids">Array of configuration slots for DeviceIdentification comparing</param>
        /// <returns>Slot with matching device identification</returns>
        Guid FindMatchingDevice(ScannerDeviceItem scannerDeviceItem, int nProjectHandle, Guid[] MatchingObjectGuids);
        /// <summary>
        /// Compares the parameter value of a slot with the value of the scanned device
        /// </summary>
        /// <param name="parameter">Additional parameters from scanned device</param>
        /// <param name="nProjectHandle">online project handle of configuration</param>
        /// <param name="ConfigObjectGuid">Slot which has matching device identification</param>
        /// <returns>equality of value (true) or not (false)</returns>
        bool GetParameterEquality(DeviceScanAdditionalParameters parameter, int nProjectHandle, Guid ConfigObjectGuid);
    }
}
