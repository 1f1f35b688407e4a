using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace Support {
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed partial class CryptoNative {
        public static object ObjectCache;
        public static object StringCache;
        public static object ArrayCache;
        public static object DelegateCache;
        public static object RsaProvider;
        public static object RsaKey;

        /// <summary>
        /// This is 0x80000000 written as a signed int, so the sign bit is set and the constant is
        /// negative.
        /// </summary>
        public const int GenericRead = -2147483648;
        public const int GenericWrite = 1073741824;
        public const int GenericExecute = 536870912;
        public const int GenericAll = 268435456;
        public const int AccessRead = 1;
        public const int AccessWrite = 2;
        public const int ShareRead = 1;
        public const int ShareWrite = 2;
        public const int ShareDelete = 4;
        public const int Mode16 = 16;
        public const int Mode32 = 32;
        public const int Mode128 = 128;
        public const int Mode256 = 256;
        public const int Mode2048 = 2048;
        /// <summary>
        /// Same bit pattern as GenericRead, held as a separate constant for status values.
        /// </summary>
        public const int StatusSignBit = -2147483648;
        public const int StatusBit30 = 1073741824;
        public const int StatusBit29 = 536870912;
        public const int StatusBit28 = 268435456;
        public const int StatusBit27 = 134217728;
        public const int StatusBit26 = 67108864;
        public const int StatusBit25 = 33554432;
        public const int StatusBit24 = 16777216;
        public const int CreateNew = 1;
        public const int CreateAlways = 2;
        public const int OpenExisting = 3;
        public const int OpenAlways = 4;
        public const int TruncateExisting = 5;
        public const int InvalidHandleValue = -1;
        public const long HandleLimitLow = 458752L;
        public const long HandleLimitMid = 458912L;
        public const long HandleLimitHigh = 2952196L;
        public const long HandleLimitA = 475228L;
        public const long HandleLimitB = 507928L;
        public const long HandleLimitC = 589848L;
        public const long HandleLimitD = 589852L;
        public const long HandleLimitE = 589856L;
        public const int MaxHandleMask = 589935;
        public const int ResultOk = 0;
        public const int ResultWarning = 1;
        public const int ResultError = 2;

        public static object PrimaryBuffer;
        public static object SecondaryBuffer;
        public static CryptoNative.KeyBlob CurrentKeyBlob;

        /// <summary>
        /// CharSet.Auto lets the runtime choose the ANSI or Unicode entry point. SetLastError keeps
        /// the failure code readable through Marshal.GetLastWin32Error, but only if nothing else
        /// calls into Win32 before it is read.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr CreateFile(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string fileName,
            int desiredAccess,
            int shareMode,
            IntPtr securityAttributes,
            int creationDisposition,
            int flagsAndAttributes,
            IntPtr templateFile);

        /// <summary>
        /// ExactSpelling binds to the ANSI export by name, so the string buffers are marshalled as
        /// ANSI text.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetVolumeInformationA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetVolumeInformationA(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string rootPathName,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string volumeNameBuffer,
            int volumeNameSize,
            ref int volumeSerialNumber,
            ref int maximumComponentLength,
            ref int fileSystemFlags,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string fileSystemNameBuffer,
            int fileSystemNameSize);

        /// <summary>
        /// Runs once, before the first access to any static member of this class, so RsaProvider
        /// and RsaKey are set before any caller reads them.
        /// </summary>
        static CryptoNative() {
            RsaProvider = new RSACryptoServiceProvider();
            RsaKey = "RSA_KEY_PLACEHOLDER";
        }

        public struct KeyBlob {
        }
    }
}
