/*
 * Holds one scanned device in the retired scan API: vendor, product and revision ids, numeric and
 * text device type, slot, converter type, and extra parameters.
 */
using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.DeviceScan
{
    [Obsolete("this class is not supported any more!", true)]
    public class ScannedDeviceItem
    {
        public int iVendorId;
        public int iProductID;
        public int iRevision;
        public int iDeviceType;
        public string DeviceType;
        public int iSlotnumber;
        public string ConverterType;
        public List<DeviceScanAdditionalParams> AdditionalParams = new List<DeviceScanAdditionalParams>();

    }
}
