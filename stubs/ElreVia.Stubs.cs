// Stand-in for the types of the ElreVia host program that the device scan interfaces name.
// The host program is not part of this library and is not rebuilt here: no file of src/
// calls a member of these types, so they are empty and only let the interfaces build.
using System;

namespace PELTELOR.ElreVia.Core.Components
{
    /// <summary>
    /// marks an interface that is released to plug-ins
    /// </summary>
    public class ReleasedInterfaceAttribute : Attribute
    {
    }
}

namespace PELTELOR.ElreVia.Core.Online
{
    /// <summary>
    /// reader of an online service of the host
    /// </summary>
    public interface IServiceReader
    {
    }

    /// <summary>
    /// reader of one tag of an online service of the host
    /// </summary>
    public interface IServiceTagReader
    {
    }
}

namespace PELTELOR.ElreVia.Core.Device
{
    /// <summary>
    /// identification of a device in the host's project
    /// </summary>
    public interface IDeviceIdentification
    {
    }
}

namespace PELTELOR.ElreVia.DeviceObject
{
    /// <summary>
    /// a device of the host's device tree
    /// </summary>
    public interface IDeviceObject
    {
    }

    /// <summary>
    /// an installed device description of the host
    /// </summary>
    public interface IDeviceDescription
    {
    }

    /// <summary>
    /// factory of the host's converters between device description values and strings
    /// </summary>
    public interface IDeviceDescriptionConverterFactory
    {
    }
}
