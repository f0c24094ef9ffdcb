/*
 * Declares the retired scan factory contract, marked obsolete as an error so any use from
 * non-obsolete code fails to compile. Its methods match IDeviceScannerFactory in name, order and
 * signature, except that DeviceScanAdditionalParams replaces DeviceScanAdditionalParameters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// this interface is not supported any more, use <see cref="IDeviceScannerFactory"/>
    /// </summary>
    [ReleasedInterface]
    [System.Obsolete("this interface is not supported any more!", true)]
    public interface IDeviceScanFactory
    {
        /// <summary>
        /// bMatch is an out parameter, so every implementation must assign it before returning.
        /// </summary>
        bool Enabled(int iDeviceType, out bool bMatch);
        bool GetMatch(int iDeviceType);
        bool CheckInput(DeviceScanAdditionalParams Additionalparams, string stData);
        List<Control> GetAdditionalControls(int iDeviceType);
        List<DeviceScanAdditionalParams> GetAdditionalParameters(int iDeviceType);
        bool SaveData(List<DeviceScanAdditionalParams> paramlist, IDeviceObject device, IDeviceObject rootdevice);
        bool FilterData(List<DeviceScanAdditionalParams> paramlist);
        void DeviceSelectChanged(List<DeviceScanAdditionalParams> paramlist);
        /// <summary>
        /// Each Available check here pairs with the Clicked handler for the same button further
        /// down.
        /// </summary>
        bool IdentifyButtonAvailable(int iDeviceType);
        bool NominateButtonAvailable(int iDeviceType);
        bool UploadDeviceDescriptionAvailable(int iDeviceType);
        /// <summary>
        /// bUseDefaultConverter is passed by ref, so the implementation sees the caller's value and
        /// can change it.
        /// </summary>
        string ConvertStringFromParameter(int iDeviceType, long lParameterID, IServiceTagReader str, ref bool bUseDefaultConverter);
        byte[] ConvertParameterToData(int iDeviceType, DeviceScanAdditionalParams param, ref bool bUseDefaultConverter);
        /// <summary>
        /// The parameter list is passed along with the vendor, product and revision ids.
        /// </summary>
        string GetDeviceType(int iDeviceType, int iVendorID, int iProductID, int iRevision, List<DeviceScanAdditionalParams> paramlist);
        IDeviceDescriptionConverterFactory GetConverter();
        bool NominateButtonClicked(List<DeviceScanAdditionalParams> paramlist, IDeviceDescription devdesc);
        bool IdentifyButtonClicked(List<DeviceScanAdditionalParams> paramlist, IDeviceDescription devdesc);
        void UploadButtonClicked(List<DeviceScanAdditionalParams> paramlist, IDeviceDescription devdesc);
    }
}
