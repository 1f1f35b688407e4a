using System;
using System.Runtime.InteropServices;
using Support;

// The library's example: for each path, opens it through CryptoNative.CreateFile and prints the
// handle or the error number, then the volume that holds it, with its serial number and flags,
// where there is one.
static class Program {
    static void Main(string[] args) {
        foreach (string arg in args) {
            string path = arg, name = new string(' ', 256), fileSystem = new string(' ', 256);
            int serial = 0, maxName = 0, flags = 0;
            IntPtr handle = CryptoNative.CreateFile(ref path, CryptoNative.GenericRead, CryptoNative.ShareRead, IntPtr.Zero, CryptoNative.OpenExisting, 0, IntPtr.Zero);
            Console.WriteLine(handle == new IntPtr(CryptoNative.InvalidHandleValue) ? arg + ": error " + Marshal.GetLastWin32Error() : arg + ": handle " + handle);
            if (CryptoNative.GetVolumeInformationA(ref path, ref name, name.Length, ref serial, ref maxName, ref flags, ref fileSystem, fileSystem.Length) != 0) {
                Console.WriteLine("  volume " + name.Split('\0')[0] + ", file system " + fileSystem.Split('\0')[0] + ", serial " + serial.ToString("X8") + ", flags " + flags.ToString("X"));
            }
        }
    }
}
