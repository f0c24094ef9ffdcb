using System.Collections.Generic;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// represents one single device item after scanning
    /// </summary>
    public class ScannerDeviceItem
    {
        /// <summary>
        /// vendor id
        /// </summary>
        public int iVendorId;
        /// <summary>
        /// product id
        /// </summary>
        public int iProductID;
        /// <summary>
        /// revision
        /// </summary>
        public int iRevision;
        /// <summary>
        /// deviced type
        /// </summary>
        public int iDeviceType;
        /// <summary>
        /// device type as string
        /// </summary>
        public string DeviceType;
        /// <summary>
        /// slot number where device was found
        /// </summary>
        public int iSlotnumber;
        /// <summary>
        /// value of ConverterType parameter
        /// </summary>
        public string ConverterType;
        /// <summary>
        /// list of additional parameters read during scanning 
        /// </summary>
        public List<DeviceScanAdditionalParameters> AdditionalParams = new List<DeviceScanAdditionalParameters>();

    }
}
