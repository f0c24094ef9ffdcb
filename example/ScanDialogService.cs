using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.DeviceScan.Example
{
    /// <summary>
    /// the scan dialog's part, as the host does it: a view model of the scanned and selected devices
    /// </summary>
    public class ScanViewModel : IScanViewModel
    {
        public event ScanViewEventHandler ScannedDevicesChanged;
        public event ScanViewEventHandler SelectedScannedDevicesChanged;

        public List<ScannerDeviceItem> ScannedDevices { get; } = new List<ScannerDeviceItem>();
        public List<ScannerDeviceItem> SelectedScannedDevices { get; } = new List<ScannerDeviceItem>();

        /// <summary>
        /// replaces the scanned devices, clears the selection and raises ScannedDevicesChanged
        /// </summary>
        public void SetScannedDevices(List<ScannerDeviceItem> liDevices)
        {
            ScannedDevices.Clear();
            ScannedDevices.AddRange(liDevices);
            SelectedScannedDevices.Clear();
            ScannedDevicesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// selects the one given device and raises SelectedScannedDevicesChanged
        /// </summary>
        public void SelectDevice(ScannerDeviceItem device)
        {
            SelectedScannedDevices.Clear();
            SelectedScannedDevices.Add(device);
            SelectedScannedDevicesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// the scan dialog's communication partner that is handed to an IDeviceScannerFactory4;
    /// it keeps the devices found on the made-up bus and what the factory told it
    /// </summary>
    public class ScanDialogService : IScanDialogService2
    {
        private readonly List<ScannerDeviceItem> m_liBusDevices;

        /// <summary>
        /// the device that was last nominated, or null
        /// </summary>
        public ScannerDeviceItem NominatedDevice { get; private set; }
        /// <summary>
        /// the device that identify was last switched for, or null
        /// </summary>
        public ScannerDeviceItem IdentifiedDevice { get; private set; }
        /// <summary>
        /// whether identify was last switched on or off
        /// </summary>
        public bool IdentifyOn { get; private set; }

        /// <param name="liBusDevices">the devices that a scan finds on the bus</param>
        public ScanDialogService(List<ScannerDeviceItem> liBusDevices)
        {
            m_liBusDevices = liBusDevices;
        }

        /// <summary>
        /// the view model, with the methods that the dialog uses
        /// </summary>
        public ScanViewModel ViewModel { get; } = new ScanViewModel();

        IScanViewModel IScanDialogService.ViewModel { get { return ViewModel; } }

        public void NominateDevice(ScannerDeviceItem scanDevice)
        {
            NominatedDevice = scanDevice;
            Console.WriteLine("  dialog service: nominate " + scanDevice.DeviceType);
        }

        public void Scan()
        {
            ViewModel.SetScannedDevices(m_liBusDevices);
        }

        public void IdentifyDevice(bool identifyOn, ScannerDeviceItem scanDevice)
        {
            IdentifyOn = identifyOn;
            IdentifiedDevice = scanDevice;
            Console.WriteLine("  dialog service: identify " + (identifyOn ? "on" : "off") + " for " + scanDevice.DeviceType);
        }
    }
}
