using System.Windows.Forms;
using Core = PELTELOR.ElreVia.Core;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// One extra column or value of a scanned device. The layout fields place it in the list view,
    /// and the service fields hold the raw parameter as read.
    /// </summary>
    public class DeviceScanAdditionalParameters
    {
        public int nColumnIndex;
        public int nIndex;
        public string stColumnName;
        public HorizontalAlignment alignment;
        public bool bEditable;
        //from Service
        public long lParameterID;
        /// <summary>
        /// wLen and wType take the length and data type reported for the parameter, as
        /// IScanParameter exposes them.
        /// </summary>
        public ushort wLen;
        public ushort wType;
        /// <summary>
        /// stValue is the text form shown and edited in the dialog; CheckInput on the factory
        /// decides whether an entered string is accepted.
        /// </summary>
        public string stValue;
        //from DeviceScanFactory
        /// <summary>
        /// that member can used to access the DeviceScannerFactory from additional 
        /// parameters, use this to implement adv. scanner features, when possible use
        /// IScanDevdescProvider2
        /// </summary>
        public IDeviceScannerFactory factory;
        /// <summary>
        /// parameter hidden in additional params dialog?
        /// </summary>
        public bool bHidden;
        /// <summary>
        /// editor that can be used for additional params control
        /// for example a  <seealso cref="System.Windows.Forms.DataGrid"/>
        /// </summary>
        public object editor;

    }

}
