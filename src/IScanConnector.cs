using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// Interface provides methods and properties for
    /// getting and displaying scan results
    /// </summary>
    [ReleasedInterface]
    public interface IScanConnector
    {
        /// <summary>
        /// number of parameters that a connector supports
        /// </summary>
        ushort NumParameters { get; }


        /// <summary>
        /// returns a parameter from a connector depending on parameter id
        /// </summary>
        /// <param name="parameterID">identifier</param>
        /// <returns>scan parameter</returns>
        IScanParameter GetParameter(int parameterID);
        /// <summary>
        /// returns device type of connector
        /// </summary>
        int DeviceType { get; }
    }
}
