using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// the interface is used to update the scandialog from the outside
    /// </summary>
    [ReleasedInterface]
    public interface IScanViewModel
	{
		/// <summary>
		/// occurs if the list of scanned devices has be changed,
		/// e.g. all devices have been removed
		/// </summary>
		event ScanViewEventHandler ScannedDevicesChanged;

		/// <summary>
		/// occurs if another device has been selected in the list of scanned devices
		/// </summary>
		event ScanViewEventHandler SelectedScannedDevicesChanged;

		/// <summary>
		/// gets the list of the scanned devices
		/// </summary>
		List<ScannerDeviceItem> ScannedDevices { get; }

		/// <summary>
		/// gets the list of the selected scanned devices
		/// </summary>
		List<ScannerDeviceItem> SelectedScannedDevices { get; }
	}

}
