/*
 * Takes the sample factory and dialog service through a full pass: device matching, node address
 * entry, the import name, identify and nominate, and the state after disposal.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.DeviceScan.Example;
using Xunit;

namespace PELTELOR.ElreVia.DeviceScan.Tests
{
    public class SampleScannerFactoryTest
    {
        /// <summary>
        /// the example's factory taken through the scan dialog's steps
        /// </summary>
        [Fact]
        public void FactoryRunsThroughTheScanDialog()
        {
            ScannerDeviceItem sampleDevice = new ScannerDeviceItem { iDeviceType = SampleScannerFactory.iSampleDeviceType, DeviceType = SampleScannerFactory.stSampleDeviceType };
            ScanDialogService dialogService = new ScanDialogService(new List<ScannerDeviceItem> { sampleDevice });
            IDeviceScannerFactory4 factory = new SampleScannerFactory().GetInstance(1, Guid.NewGuid(), dialogService);
            dialogService.Scan();

            bool bMatch;
            Assert.True(factory.Enabled(SampleScannerFactory.iSampleDeviceType, out bMatch) && bMatch);
            // The other device type is rejected both by the return value and by the out flag.
            Assert.False(factory.Enabled(Program.iOtherDeviceType, out bMatch) || bMatch);

            sampleDevice.AdditionalParams.AddRange(factory.GetAdditionalParameters(sampleDevice.iDeviceType));
            DeviceScanAdditionalParameters nodeAddress = sampleDevice.AdditionalParams.Find(param => param.lParameterID == SampleScannerFactory.lNodeAddressID);
            // Neither the empty input nor 128, one above the upper bound 127, is stored, so saving
            // fails until "12" is entered.
            Assert.False(Program.EnterValue(sampleDevice, nodeAddress, ""));
            Assert.False(Program.EnterValue(sampleDevice, nodeAddress, "128"));
            Assert.True(Program.EnterValue(sampleDevice, nodeAddress, "12"));
            Assert.Equal("SampleBusNode_12", factory.GetImportName(sampleDevice));

            // Selecting first is needed because both click handlers act on the first selected
            // device.
            dialogService.ViewModel.SelectDevice(sampleDevice);
            Assert.True(factory.IdentifyButtonClicked(sampleDevice.AdditionalParams, null));
            Assert.True(factory.NominateButtonClicked(sampleDevice.AdditionalParams, null));
            // The service records what the factory passed to it, so these checks show that the
            // clicks reached it.
            Assert.Same(sampleDevice, dialogService.IdentifiedDevice);
            Assert.True(dialogService.IdentifyOn);
            Assert.Same(sampleDevice, dialogService.NominatedDevice);

            factory.Dispose();
            // Dispose drops the factory's dialog service, so nominating returns false afterwards.
            Assert.False(factory.NominateButtonClicked(sampleDevice.AdditionalParams, null));
        }
    }
}
