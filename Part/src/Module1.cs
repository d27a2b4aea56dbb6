#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module's native functions.
/// </summary>
internal static class Module1
{
    /// <summary>
    /// Returns the data of the tag with signature in the ICC profile's tag table (big-endian tag
    /// count at byte 128, then 12-byte entries: signature, offset, size), or null when it has none.
    /// </summary>
    public static unsafe NativeObject* FindTag(NativeLayer* profile, uint signature)
    {
        byte* data = (byte*)profile;
        uint count = ReadBigEndian(data + 128);
        for (uint i = 0; i < count; i++)
        {
            byte* entry = data + 132 + i * 12;
            if (ReadBigEndian(entry) == signature)
            {
                return (NativeObject*)(data + ReadBigEndian(entry + 4));
            }
        }

        return null;
    }

    /// <summary>
    /// Frees native memory allocated as a profile's layer.
    /// </summary>
    public static unsafe void FreeMemory(void* pointer)
    {
        Marshal.FreeHGlobal(new IntPtr(pointer));
    }

    private static unsafe uint ReadBigEndian(byte* bytes)
    {
        return (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
    }
}
