/*
 * Runs NativeDocument.Open on generated temporary profile files. It checks the reported state and
 * depth for each colour space, and that a missing, truncated or unmarked file throws PJException.
 * Each file is deleted in finally.
 */
using System;
using System.IO;
using Solralio.PosterJet.Components;
using Xunit;

public class NativeDocumentTests
{
    // A bare 132-byte profile: header with the colour space at byte 16 and 'acsp' at 36, no tags.
    private static string WriteProfile(string space)
    {
        // 132 bytes is the shortest file LoadProfile accepts. The other bytes stay zero, so the
        // tag count read at byte 128 is zero.
        byte[] data = new byte[132];
        for (int i = 0; i < 4; i++)
        {
            data[16 + i] = (byte)space[i];
            data[36 + i] = (byte)"acsp"[i];
        }

        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, data);
        return path;
    }

    /// <summary>
    /// ACLR gives depth 10 because its leading 'A' is parsed as a hex digit. 'Lab ' and 'RGB ' fall
    /// to the default depth of 3.
    /// </summary>
    [Theory]
    [InlineData("CMYK", 1, 4)]
    [InlineData("RGB ", 0, 3)]
    [InlineData("GRAY", -1, 1)]
    [InlineData("ACLR", -1, 10)]
    [InlineData("Lab ", -1, 3)]
    public void OpenReportsStateAndDepth(string space, int state, int depth)
    {
        string path = WriteProfile(space);
        try
        {
            NativeDocument document = new NativeDocument();
            document.Open(path);
            Assert.Equal(state, document.GetState());
            Assert.Equal(depth, document.GetDepth());
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void OpenThrowsOnMissingFileOrNoProfile()
    {
        string path = WriteProfile("RGB ");
        try
        {
            Assert.Throws<PJException>(() => new NativeDocument().Open(path + ".missing"));
            // A profile cut short of its tag count, then 132 bytes without 'acsp'.
            byte[] data = File.ReadAllBytes(path);
            Array.Resize(ref data, 131);
            File.WriteAllBytes(path, data);
            Assert.Throws<PJException>(() => new NativeDocument().Open(path));
            File.WriteAllBytes(path, new byte[132]);
            Assert.Throws<PJException>(() => new NativeDocument().Open(path));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
