using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan.Example
{
    /// <summary>
    /// scanner factory of a made-up bus module: its one device type carries an
    /// editable node address and a read-only serial number
    /// </summary>
    public class SampleScannerFactory : IDeviceScannerFactory4
    {
        /// <summary>
        /// device type id of the sample bus node
        /// </summary>
        public const int iSampleDeviceType = 0x0815;
        /// <summary>
        /// device type name of the sample bus node
        /// </summary>
        public const string stSampleDeviceType = "SampleBusNode";
        /// <summary>
        /// parameter id of the node address
        /// </summary>
        public const long lNodeAddressID = 1;
        /// <summary>
        /// parameter id of the serial number
        /// </summary>
        public const long lSerialNumberID = 2;
        private const int iMinNodeAddress = 1;
        private const int iMaxNodeAddress = 127;

        private IScanDialogService m_dialogService;

        /// <summary>
        /// handle of the online project this instance was created for
        /// </summary>
        public int ProjectHandle { get; private set; }
        /// <summary>
        /// guid of the root device this instance was created for
        /// </summary>
        public Guid RootGuid { get; private set; }

        public bool Enabled(int iDeviceType, out bool bMatch)
        {
            bMatch = GetMatch(iDeviceType);
            return bMatch;
        }

        public bool GetMatch(int iDeviceType)
        {
            return iDeviceType == iSampleDeviceType;
        }

        public bool CheckInput(DeviceScanAdditionalParameters Additionalparams, string stData)
        {
            int iNodeAddress;
            return Additionalparams.lParameterID == lNodeAddressID
                && int.TryParse(stData, out iNodeAddress)
                && iNodeAddress >= iMinNodeAddress && iNodeAddress <= iMaxNodeAddress;
        }

        public List<Control> GetAdditionalControls(int iDeviceType)
        {
            return new List<Control>();
        }

        public List<DeviceScanAdditionalParameters> GetAdditionalParameters(int iDeviceType)
        {
            return new List<DeviceScanAdditionalParameters>
            {
                new DeviceScanAdditionalParameters { nColumnIndex = 0, nIndex = 0, stColumnName = "Node address", alignment = HorizontalAlignment.Right, bEditable = true, lParameterID = lNodeAddressID, factory = this },
                new DeviceScanAdditionalParameters { nColumnIndex = 1, nIndex = 1, stColumnName = "Serial number", alignment = HorizontalAlignment.Left, bEditable = false, lParameterID = lSerialNumberID, factory = this }
            };
        }

        public bool SaveData(List<DeviceScanAdditionalParameters> paramlist, IDeviceObject device, IDeviceObject rootdevice)
        {
            return paramlist.TrueForAll(param => !param.bEditable || CheckInput(param, param.stValue));
        }

        public bool FilterData(List<DeviceScanAdditionalParameters> paramlist)
        {
            return true;
        }

        public void DeviceSelectChanged(List<DeviceScanAdditionalParameters> paramlist)
        {
        }

        public bool IdentifyButtonAvailable(int iDeviceType)
        {
            return GetMatch(iDeviceType);
        }

        public bool NominateButtonAvailable(int iDeviceType)
        {
            return GetMatch(iDeviceType);
        }

        public bool UploadDeviceDescriptionAvailable(int iDeviceType)
        {
            return false;
        }

        public string ConvertStringFromParameter(int iDeviceType, long lParameterID, IServiceTagReader str, ref bool bUseDefaultConverter)
        {
            bUseDefaultConverter = true;
            return null;
        }

        public byte[] ConvertParameterToData(int iDeviceType, DeviceScanAdditionalParameters param, ref bool bUseDefaultConverter)
        {
            bUseDefaultConverter = true;
            return null;
        }

        public string GetDeviceType(int iDeviceType, int iVendorID, int iProductID, int iRevision, List<DeviceScanAdditionalParameters> paramlist)
        {
            return stSampleDeviceType;
        }

        public IDeviceDescriptionConverterFactory GetConverter()
        {
            return null;
        }

        /// <summary>
        /// tells the scan dialog service to move the selected device to the configuration
        /// </summary>
        public bool NominateButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc)
        {
            ScannerDeviceItem selectedDevice = GetSelectedDevice();
            if (selectedDevice == null)
                return false;
            m_dialogService.NominateDevice(selectedDevice);
            return true;
        }

        /// <summary>
        /// tells the scan dialog service to switch identify on for the selected device
        /// </summary>
        public bool IdentifyButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc)
        {
            IScanDialogService2 dialogService2 = m_dialogService as IScanDialogService2;
            ScannerDeviceItem selectedDevice = GetSelectedDevice();
            if (dialogService2 == null || selectedDevice == null)
                return false;
            dialogService2.IdentifyDevice(true, selectedDevice);
            return true;
        }

        public void UploadButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc)
        {
        }

        /// <summary>
        /// the device is named after its type and node address, e.g. SampleBusNode_12
        /// </summary>
        public string GetImportName(ScannerDeviceItem scannerDeviceItem)
        {
            DeviceScanAdditionalParameters nodeAddress = scannerDeviceItem.AdditionalParams.Find(param => param.lParameterID == lNodeAddressID);
            return scannerDeviceItem.DeviceType + "_" + nodeAddress.stValue;
        }

        public IDeviceScannerFactory3 GetInstance(int projectHandle, Guid rootGuid)
        {
            return GetInstance(projectHandle, rootGuid, null);
        }

        public IDeviceScannerFactory4 GetInstance(int projectHandle, Guid rootGuid, IScanDialogService dialogService)
        {
            return new SampleScannerFactory { ProjectHandle = projectHandle, RootGuid = rootGuid, m_dialogService = dialogService };
        }

        public void Dispose()
        {
            m_dialogService = null;
        }

        /// <summary>
        /// the first selected device of the scan dialog, or null if there is none
        /// </summary>
        private ScannerDeviceItem GetSelectedDevice()
        {
            if (m_dialogService == null || m_dialogService.ViewModel.SelectedScannedDevices.Count == 0)
                return null;
            return m_dialogService.ViewModel.SelectedScannedDevices[0];
        }
    }
}
