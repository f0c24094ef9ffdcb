using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// the scanned device interface
    /// </summary>
    [ReleasedInterface]
    public interface IScannedDevice
    {
        /// <summary>
        /// device type name
        /// </summary>
        string DeviceTypeName { get; set; }
        /// <summary>
        /// gets/sets string representation of device ID
        /// </summary>
        string DeviceID { get; set; }
        /// <summary>
        /// gets/sets device type as integer
        /// </summary>
        int DeviceType { get; set; }
        /// <summary>
        /// gets/sets if an error occured during scanning that device
        /// </summary>
        bool DeviceError { get; set; }
        /// <summary>
        /// gets/sets the slotnumber where that device has to be inserted
        /// </summary>
        int Slotnumber { get; set; }
        /// <summary>
        /// gets/sets the explicit connector ID. the value is used for serial scan/slotnumbers
        /// </summary>
        int ExplicitConnectorID { get; set; }
        /// <summary>
        /// vendor id
        /// </summary>
        int VendorId { get; }
        /// <summary>
        /// product id
        /// </summary>
        int ProductID { get; }
        /// <summary>
        /// revision
        /// </summary>
        int Revision { get; }
        /// <summary>
        /// the device name
        /// </summary>
        string DeviceName { get; set; }
        /// <summary>
        /// unique device index used for dev device desc provider. this field gets
        /// an index of the scanned device
        /// </summary>
        int Index { get; set; }
        /// <summary>
        /// adds a subdevice to ScanedDevice. This can be used to return a scanned
        /// device structure other than flat list
        /// </summary>
        /// <param name="subDevice">scaned device to add</param>
        void AddSubDevice(IScannedDevice subDevice);
        /// <summary>
        /// the device desc of the corresponding device description if the 
        /// device is already installed, other wise null
        /// </summary>
        IDeviceDescription DevDesc { get; }
        /// <summary>
        /// device identification
        /// </summary>
        IDeviceIdentification DevIdentification { get; set; }
        /// <summary>
        /// list of additional parameters read during scanning 
        /// </summary>
        List<DeviceScanAdditionalParameters> AdditionalParams { get; }
        /// <summary>
        /// more than one device description can be found. here the
        /// list of those devdesc is given. by default device scanner
        /// uses a exact match for detecting auto insert devices.
        /// if more than one devdesc is available user has to manually
        /// insert the device. by calling this method all device descriptions
        /// are put to AdditionalParams so that they can be accessed by scan
        /// dialog factory.
        /// </summary>
        /// <param name="liDevsDesc"></param>
        void AddMultiDevDesc(List<IDeviceDescription> liDevsDesc);
        /// <summary>
        /// returns identifier for cmpitem and tooltip, created in _DeviceScanner.CreateDeviceObject
        /// </summary>
        /// <param name="stBase">base name, typically device type name</param>
        /// <returns>IECString that is not used already</returns>
        string BuildIecIdentifier(string stBase);
    }
}
