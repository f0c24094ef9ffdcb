using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// public interface to implement a custom device scan service
    /// </summary>
    [ReleasedInterface]
    public interface ICustomScanService : IDisposable
    {
        /// <summary>
        /// connect to custom service
        /// </summary>
        /// <param name="rootDevice">the root device</param>
        /// <returns>true if connect to device was successful, other wise false...</returns>
        bool Connect(IDeviceObject rootDevice);
        /// <summary>
        /// close connection to custom device scan service
        /// </summary>
        void Disconnect();
        /// <summary>
        /// open service for different types of devices
        /// </summary>
        /// <param name="type">service type</param>
        /// <returns>service reader instance</returns>
        IServiceReader OpenScanService(ushort type);
        /// <summary>
        /// parse received input
        /// </summary>
        /// <param name="reader">service reader instance</param> 
        /// <returns>list of device connectors <see cref="IScanConnector"/></returns>
        List<IScanConnector> ParseScanResult(IServiceReader reader);
    }

}
