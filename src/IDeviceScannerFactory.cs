using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Online;
using System.Collections.Generic;
using PELTELOR.ElreVia.DeviceObject;
namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// this interface must be used to implement a device scanner handler. 
    /// any factory registered with device scan will be called passing their 
    /// value or executed operations. for example a module for a bus that uses
    /// a different protocol mechanics for connection scanning implements this interface.
    /// </summary>
    [ReleasedInterface]
    public interface IDeviceScannerFactory
    {
        /// <summary>
        /// method is called to check if this factory should be called
        /// </summary>
        /// <param name="iDeviceType">the gateway sets the device type.</param>
        /// <param name="bMatch">out parameter bSuccess must be aligned to this value</param>
        /// <returns>true if the DeviceScannerFactory is enabled</returns>
        bool Enabled(int iDeviceType, out bool bMatch);
        /// <summary>
        /// called by gateway to check match devicetype with scanned
        /// </summary>
        /// <param name="iDeviceType">device type as long</param>
        /// <returns>true if device type will be supported</returns>
        bool GetMatch(int iDeviceType);
        /// <summary>
        /// called by gateway to check if entered value is valid
        /// </summary>
        /// <param name="Additionalparams">additional value/columns which needs to be checked</param>
        /// <param name="stData">entered string</param>
        /// <returns>true if the value is valide</returns>
        bool CheckInput(DeviceScanAdditionalParameters Additionalparams, string stData);
        /// <summary>
        /// additional control to show parameterrs which are not availble in
        /// the list view
        /// </summary>
        /// <param name="iDeviceType">device type as long</param>
        /// <returns>list of controls</returns>
        List<Control> GetAdditionalControls(int iDeviceType);
        /// <summary>
        /// this function is called by gateway to list all
        /// additional parameters
        /// </summary>
        /// <param name="iDeviceType">device type as long</param>
        /// <returns>list of <see cref="DeviceScanAdditionalParameters"/></returns>
        List<DeviceScanAdditionalParameters> GetAdditionalParameters(int iDeviceType);
        /// <summary>
        /// called by gateway if parameter dialog has been called
        /// </summary>
        /// <param name="paramlist">list of all additional parameters</param>
        /// <returns>true if saving of all parameters has been successful</returns>
        bool SaveData(List<DeviceScanAdditionalParameters> paramlist, IDeviceObject device, IDeviceObject rootdevice);
        /// <summary>
        /// called by gateway to limit number of scanned devices
        /// </summary>
        /// <param name="paramlist">list of all additional parameters</param>
        /// <returns>true if additional parameter are fitting otherwise return false.</returns>
        bool FilterData(List<DeviceScanAdditionalParameters> paramlist);	
        /// <summary>
        /// called by gateway if selection of scannend device changed
        /// </summary>
        /// <param name="paramlist">list of additional parameters</param>
        void DeviceSelectChanged(List<DeviceScanAdditionalParameters> paramlist);
        /// <summary>
        /// invoked by gateway to enable the identify button
        /// if this function returns false the gateway will never
        /// call <see cref="IdentifyButtonClicked"/>
        /// </summary>
        /// <param name="iDeviceType">device type id</param>
        /// <returns><c>true</c> if the identify button has to be enabled, else <c>false</c> </returns>
        bool IdentifyButtonAvailable(int iDeviceType);
        /// <summary>
        /// invoked by gateway to enable the nominate button
        /// if this function returns false the gateway will never
        /// call <see cref="NominateButtonClicked"/>
        /// </summary>
        /// <param name="iDeviceType">device type id</param>
        /// <returns><c>true</c> if the nominate button has to be enabled, else <c>false</c> </returns>
        bool NominateButtonAvailable(int iDeviceType);
        /// <summary>
        /// invoked by gateway to enable the upload button
        /// if this function returns false the gateway will never
        /// call <see cref="UploadButtonClicked"/>
        /// </summary>
        /// <param name="iDeviceType">device type id</param>
        /// <returns><c>true</c> if the upload button has to be enabled, else <c>false</c> </returns>
        bool UploadDeviceDescriptionAvailable(int iDeviceType);
        /// <summary>
        /// parameters device scanner needs in simple string format
        /// </summary>
        /// <param name="iDeviceType">device type id</param>
        /// <param name="lParameterID">parameter identifier</param>
        /// <param name="str">content of parameter</param>
        /// <param name="bUseDefaultConverter">true default converter will be used</param>
        /// <returns>converted value as string</returns>
        string ConvertStringFromParameter(int iDeviceType, long lParameterID, IServiceTagReader str, ref bool bUseDefaultConverter);
        /// <summary>
        /// parameters device scanner needs in binary
        /// </summary>
        /// <param name="iDeviceType">device type id</param>
        /// <param name="param">input parameter</param>
        /// <param name="bUseDefaultConverter">true default converter will be used (ConvertStringFromParameter())</param>
        /// <returns>converted value as byte array</returns>
        byte[] ConvertParameterToData(int iDeviceType, DeviceScanAdditionalParameters param, ref bool bUseDefaultConverter);
        /// <summary>
        /// returns device type if device id is not unique
        /// </summary>
        /// <param name="iDeviceType">device type id</param>
        /// <param name="iVendorID">vendor id</param>
        /// <param name="iProductID">product id</param>
        /// <param name="iRevision">revison</param>
        /// <param name="paramlist">additional parameter list</param>
        /// <returns></returns>
        string GetDeviceType(int iDeviceType, int iVendorID, int iProductID, int iRevision, List<DeviceScanAdditionalParameters> paramlist);
        /// <summary>
        /// converter factory to use for int/string conversions
        /// </summary>
        /// <returns>a converter device factory(e.g. HartConverterFactory)</returns>
        IDeviceDescriptionConverterFactory GetConverter();
        /// <summary>
        /// the command which has to be carried out if the nominate button 
        /// of the scan view was clicked
        /// </summary>
        /// <param name="paramlist">the additional parameters</param>
        /// <param name="devdesc">the selected devdesc </param>
        /// <returns><c>true</c> if the related device can be put into the project tree, else <c>false</c></returns>
        bool NominateButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc);
        /// <summary>
        /// the command which has to be carried out if the identify button
        /// of the scan  view was clicked
        /// </summary>
        /// <param name="paramlist">the additional parameters</param>
        /// <param name="devdesc">the selected devdesc </param>
        /// <returns><c>true</c> if the selected device has to be selected in the tree, else <c>false</c></returns>
        bool IdentifyButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc);
        /// <summary>
        /// the command which will be executed after pressing the upload button
        /// </summary>
        /// <param name="paramlist">the additional parameters</param>
        /// <param name="devdesc">the selected devdesc</param>
        void UploadButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc);
    }
}
