using System;
using System.Runtime.InteropServices;
using Support;

// The library's example: for each path, opens it through CryptoNative.CreateFile and prints the
// handle or the error number, then the volume that holds it, where there is one.
static class Program {
    static void Main(string[] args) {
        foreach (string arg in args) {
            string path = arg, name = new string(' ', 256), fileSystem = new string(' ', 256);
            IntPtr handle = CryptoNative.CreateFile(ref path, CryptoNative.FlagSignBit, CryptoNative.ShareRead, IntPtr.Zero, CryptoNative.LevelThree, 0, IntPtr.Zero);
            Console.WriteLine(handle == new IntPtr(-1) ? arg + ": error " + Marshal.GetLastWin32Error() : arg + ": handle " + handle);
            if (CryptoNative.GetVolumeInformationA(ref path, ref name, name.Length, 0, 0, 0, ref fileSystem, fileSystem.Length) != 0) {
                Console.WriteLine("  volume " + name.Split('\0')[0] + ", file system " + fileSystem.Split('\0')[0]);
            }
        }
    }
}
