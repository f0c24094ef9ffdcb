using PELTELOR.ElreVia.Core.Components;
namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>
    /// This is an abstract interface, which specifies how to read typed data from an array of bytes. Due to different
    /// endianness of devices an according implementation for little endian and big endian devices exists.</summary>
    [ReleasedInterface]
    public interface IByteData
    {
        /// <summary>
        /// Returns a byte at a specific position.</summary>
        /// <returns>The specified byte</returns>
        byte ReadByte();

        /// <summary>
        /// Returns a 16 bit integer at a specific position.</summary>
        /// <returns>The specified integer</returns>
        short ReadInt16();

        /// <summary>
        /// Returns a 32 bit integer at a specific position.</summary>
        /// <returns>The specified integer</returns>
        int ReadInt32();

        /// <summary>
        /// Returns a 64 bit integer at a specific position.</summary>
        /// <returns>The specified integer</returns>
        long ReadInt64();

        /// <summary>
        /// Returns a 16 bit unsigned integer at a specific position.</summary>
        /// <returns>The specified unsigned integer</returns>
        ushort ReadUInt16();

        /// <summary>
        /// Returns a 32 bit unsigned integer at a specific position.</summary>
        /// <returns>The specified unsigned integer</returns>
        uint ReadUInt32();

        /// <summary>
        /// Returns a 64 bit unsigned integer at a specific position.</summary>
        /// <returns>The specified unsigned integer</returns>
        ulong ReadUInt64();

        /// <summary>
        /// Returns a string at a specific position.</summary>
        /// <returns>The specified string</returns>
        string ReadString();

        /// <summary>
        /// Returns the array of the bytes.</summary>
        /// <returns></returns>
        byte[] Bytes { get; }
    }
}
