/*
 * Checks the native open and volume calls: Open and Volume supply fixed arguments and buffers, and
 * each fact tests one success and one failure on real paths.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Support;
using Xunit;

public class CryptoNativeTests {
    /// <summary>
    /// Opens only an existing path with read access, so a missing one yields the invalid handle
    /// instead of a new file.
    /// </summary>
    static IntPtr Open(string path) {
        return CryptoNative.CreateFile(ref path, CryptoNative.GenericRead, CryptoNative.ShareRead, IntPtr.Zero, CryptoNative.OpenExisting, 0, IntPtr.Zero);
    }

    static int Volume(string root, out string fileSystem, out int maximumComponentLength) {
        // Space-filled 256-character strings act as output buffers, with their lengths passed as
        // the sizes.
        string name = new string(' ', 256);
        int serial = 0, flags = 0;
        fileSystem = new string(' ', 256);
        maximumComponentLength = 0;
        return CryptoNative.GetVolumeInformationA(ref root, ref name, name.Length, ref serial, ref maximumComponentLength, ref flags, ref fileSystem, fileSystem.Length);
    }

    [Fact]
    public void CreateFileOpensAnExistingFileAndGivesErrorTwoForAMissingOne() {
        string file = Path.GetTempFileName();
        Assert.NotEqual(new IntPtr(CryptoNative.InvalidHandleValue), Open(file));
        Assert.Equal(new IntPtr(CryptoNative.InvalidHandleValue), Open(file + ".missing"));
        // Read straight after the failing call, before another call can replace the last error.
        Assert.Equal(2, Marshal.GetLastWin32Error());
    }

    [Fact]
    public void GetVolumeInformationANamesTheFileSystemOfAPathWithItsLongestNameAndFailsOnAMissingOne() {
        string fileSystem;
        int maximumComponentLength;
        Assert.NotEqual(0, Volume("/proc", out fileSystem, out maximumComponentLength));
        // Only the text before the first NUL counts; the rest is buffer padding.
        Assert.Equal("proc", fileSystem.Split('\0')[0]);
        Assert.Equal(255, maximumComponentLength);
        Assert.Equal(0, Volume("/proc/missing", out fileSystem, out maximumComponentLength));
    }
}
