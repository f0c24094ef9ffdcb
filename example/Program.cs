/*
 * Runs a sample scanner factory through the steps a scan dialog takes and prints each one. A
 * dialog service over two fixed bus devices is handed to a factory instance. Scan fills the view
 * model, and the factory then reports which devices it handles and supplies their extra
 * parameters. A node address is entered and saved, and the selected device is identified and
 * nominated. The factory reads the selection back from the dialog service, so selecting must come
 * before the button clicks.
 */
using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.DeviceScan.Example
{
    /// <summary>
    /// plugs the sample scanner factory into the scan dialog's part and prints each step
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// device type id of a device that the sample factory does not handle
        /// </summary>
        public const int iOtherDeviceType = 0x0999;

        public static void Main()
        {
            ScannerDeviceItem sampleDevice = new ScannerDeviceItem { iVendorId = 1, iProductID = 7, iRevision = 2, iDeviceType = SampleScannerFactory.iSampleDeviceType, DeviceType = SampleScannerFactory.stSampleDeviceType };
            ScannerDeviceItem otherDevice = new ScannerDeviceItem { iVendorId = 3, iProductID = 9, iRevision = 1, iDeviceType = iOtherDeviceType, DeviceType = "OtherBusNode" };
            ScanDialogService dialogService = new ScanDialogService(new List<ScannerDeviceItem> { sampleDevice, otherDevice });
            // Scan raises this once with the two bus devices; it also clears the selection without
            // raising the selection event.
            dialogService.ViewModel.ScannedDevicesChanged += (sender, e) => Console.WriteLine("scanned devices changed: " + dialogService.ViewModel.ScannedDevices.Count + " devices");
            // Taking the first entry holds because SelectDevice adds the device before raising
            // this event.
            dialogService.ViewModel.SelectedScannedDevicesChanged += (sender, e) => Console.WriteLine("selected: " + dialogService.ViewModel.SelectedScannedDevices[0].DeviceType);

            // The returned instance, not the one built here, holds the dialog service; disposing
            // it at the block's end drops that reference, after which the button clicks return
            // false.
            using (IDeviceScannerFactory4 factory = new SampleScannerFactory().GetInstance(1, Guid.NewGuid(), dialogService))
            {
                Console.WriteLine("factory instance created with the dialog service");
                dialogService.Scan();
                foreach (ScannerDeviceItem device in dialogService.ViewModel.ScannedDevices)
                {
                    bool bMatch;
                    // Only the sample type matches, so the other device prints match False.
                    factory.Enabled(device.iDeviceType, out bMatch);
                    // The parameters do not depend on the device type, so each device gets the
                    // same two entries, node address and serial number.
                    device.AdditionalParams.AddRange(factory.GetAdditionalParameters(device.iDeviceType));
                    Console.WriteLine(device.DeviceType + ": match " + bMatch + ", " + device.AdditionalParams.Count + " additional parameters");
                }

                DeviceScanAdditionalParameters nodeAddress = sampleDevice.AdditionalParams.Find(param => param.lParameterID == SampleScannerFactory.lNodeAddressID);
                // The empty string fails the check and is not stored, so saving fails too.
                EnterValue(sampleDevice, nodeAddress, "");
                // 12 lies within 1 to 127 and is stored; saving passes because the serial number
                // is not editable, and the import name then reads SampleBusNode_12.
                EnterValue(sampleDevice, nodeAddress, "12");
                Console.WriteLine("import name: " + factory.GetImportName(sampleDevice));

                // The factory's click handlers take the first selected device from the view model,
                // so without this they would return false.
                dialogService.ViewModel.SelectDevice(sampleDevice);
                factory.DeviceSelectChanged(sampleDevice.AdditionalParams);
                if (factory.IdentifyButtonAvailable(sampleDevice.iDeviceType))
                    Console.WriteLine("identify clicked: " + factory.IdentifyButtonClicked(sampleDevice.AdditionalParams, null));
                if (factory.NominateButtonAvailable(sampleDevice.iDeviceType))
                    Console.WriteLine("nominate clicked: " + factory.NominateButtonClicked(sampleDevice.AdditionalParams, null));
            }
            Console.WriteLine("factory disposed");
        }

        /// <summary>
        /// enters a value as the scan dialog does: the parameter's factory checks it, the value is
        /// taken where it passes, then the factory saves all entries of the device
        /// </summary>
        /// <returns>true if the factory saved the entries</returns>
        public static bool EnterValue(ScannerDeviceItem device, DeviceScanAdditionalParameters param, string stData)
        {
            // Passes only for the node address parameter holding an integer from 1 to 127, so
            // "128" fails.
            bool bValid = param.factory.CheckInput(param, stData);
            if (bValid)
                param.stValue = stData;
            // Checks every editable entry of the device by its stored value, not only this input,
            // so it fails while no valid value is stored; null device objects are passed because
            // the sample factory ignores them.
            bool bSaved = param.factory.SaveData(device.AdditionalParams, null, null);
            Console.WriteLine("enter " + param.stColumnName + " \"" + stData + "\": CheckInput " + bValid + ", SaveData " + bSaved);
            return bSaved;
        }
    }
}
