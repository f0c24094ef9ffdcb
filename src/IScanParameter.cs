/*
 * Describes one scan parameter: its ID, data type code, length, and bytes read through IByteData.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceScan
{
    [ReleasedInterface]
    public interface IScanParameter
    {
        IByteData Data { get; }
        long ParameterID { get; }
        ushort DataType { get; }
        ushort Length { get; }
    }
}
