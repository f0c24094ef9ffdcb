/*
 * Holds one additional scan parameter for the retired factory interface: its display column, the
 * raw service value with its ID, length and type, and the owning factory.
 */
using System.Windows.Forms;
using Core = PELTELOR.ElreVia.Core;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// Obsolete as an error, so non-obsolete code using it fails to compile.
    /// </summary>
    [System.Obsolete("this class is not supported any more!", true)]
    public class DeviceScanAdditionalParams
    {
        public int nColumnIndex;
        public int nIndex;
        public string stColumnName;
        public HorizontalAlignment alignment;
        public bool bEditable;
        //from Service
        public long lParameterID;
        public ushort wLen;
        public ushort wType;
        public string stValue;
        //from DeviceScanFactory
        public IDeviceScanFactory factory;
    }
}
