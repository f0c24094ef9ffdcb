using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// object that is used as communication partner of the scan dialog
    /// it is needed to avoid circular references between the scan dialog and the device scanner service
    /// </summary>
    [ReleasedInterface]
    public interface IScanDialogService
    {
        /// <summary>
        /// the model used in the scan dialog view
        /// </summary>
        IScanViewModel ViewModel { get; }

        /// <summary>
        /// to notify the scanner service that a device was selected for moving to the configuration
        /// </summary>
        /// <param name="scanDevice">the selected device</param>
        void NominateDevice(ScannerDeviceItem scanDevice);

        /// <summary>
        /// to notify the scanner service that a new scan should be initiated
        /// </summary>
        void Scan();
    }

    /// <summary>
    /// object that can be used by the IDeviceScannerFactory that comes with the scan dialog
    /// if the IDeviceScannerFactory4 interface is implemented
    /// </summary>
    [ReleasedInterface]
    public interface IScanDialogService2 : IScanDialogService
    {
        /// <summary>
        /// used for identify interaction from IDeviceScannerFactory
        /// </summary>
        /// <param name="identifyOn">switch the identify feature on or off</param>
        /// <param name="scanDevice">the device on that the feature should be switched on</param>
        void IdentifyDevice(bool identifyOn, ScannerDeviceItem scanDevice);
    }
}
