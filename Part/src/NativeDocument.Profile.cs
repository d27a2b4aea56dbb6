#pragma warning disable 1591

using System;
using System.IO;
using System.Runtime.InteropServices;
using Solralio.PosterJet.Components;

public partial class NativeDocument
{
    /// <summary>
    /// Copies the ICC profile at path into native memory as layer and takes colorSpace and depth
    /// from its header. Throws PJException when the file is missing or holds no profile.
    /// </summary>
    private unsafe void LoadProfile(string path, int mode)
    {
        if (!File.Exists(path))
        {
            throw new PJException("File not found: " + path);
        }

        byte[] data = File.ReadAllBytes(path);
        // 'acsp' at byte 36 marks a profile; its tag count ends at byte 132.
        if (data.Length < 132 || data[36] != 'a' || data[37] != 'c' || data[38] != 's' || data[39] != 'p')
        {
            throw new PJException("Not an ICC profile: " + path);
        }

        this.FreeNative(this.layer);
        this.layer = (NativeLayer*)Marshal.AllocHGlobal(data.Length).ToPointer();
        Marshal.Copy(data, 0, new IntPtr(this.layer), data.Length);
        this.mode = mode;
        this.colorSpace = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];

        char digit = (char)data[16];
        // 'GRAY'
        if (this.colorSpace == 0x47524159)
        {
            this.depth = 1;
        }
        // 'CMYK'
        else if (this.colorSpace == 0x434D594B)
        {
            this.depth = 4;
        }
        // '2CLR' to 'FCLR' start with their number of channels as a hex digit.
        else if ((this.colorSpace & 0xFFFFFF) == 0x434C52 && (digit >= '2' && digit <= '9' || digit >= 'A' && digit <= 'F'))
        {
            this.depth = Convert.ToInt32(digit.ToString(), 16);
        }
        else
        {
            this.depth = 3;
        }
    }
}
