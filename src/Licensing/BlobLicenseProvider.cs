/*
 * Declares the shared and per-instance state of a LicenseProvider subclass, along with Win32
 * imports for windows, process termination, raw file access, module paths and network adapter
 * data. Most fields are static, so every instance shares them, while five uint words belong to
 * each instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Timers;

namespace Licensing
{
	[DesignTimeVisible(false)]
	internal partial class BlobLicenseProvider : LicenseProvider
	{
		private const int MagicSeedA = 1718264361;
		/// <summary>
		/// Multiplying a value below 2^31 by this scales it into the range 0 to just under 1; for
		/// example, 2^30 times it gives 0.5.
		/// </summary>
		private const double InverseTwoToThe31 = 4.656612873077393e-10;
		/// <summary>
		/// Does the same for values below 2^32; for example, 2^31 times it gives 0.5.
		/// </summary>
		private const double InverseTwoToThe32 = 2.3283064365386963e-10;
		private const uint SeedConstantA = 842502087u;
		private const uint SeedConstantB = 3579807591u;
		private const uint SeedConstantC = 273326509u;
		/// <summary>
		/// Only bit 30 is set; SignBitMask below sets only bit 31, the top bit of a uint.
		/// </summary>
		private const uint Bit30Mask = 1073741824u;
		private const uint SignBitMask = 2147483648u;
		private const uint StepOne = 1u;
		private const uint StepTwo = 2u;
		private const uint StepOneAlt = 1u;
		private const uint StepTwoAlt = 2u;
		private const uint StepThree = 3u;
		private const uint StepFour = 4u;

		/// <summary>
		/// Both lock objects are internal and static, so code elsewhere in the assembly can
		/// synchronize on the same instances.
		/// </summary>
		internal static object LicenseLock;
		internal static object SecondaryLock;
		private static SortedList ValueCache;
		private static SortedList SettingsTable;
		private static bool IsInitialized;
		private static bool IsValidated;
		internal static byte[] KeyMaterial;
		/// <summary>
		/// Unlike most fields here, these five words are per instance, so two providers keep
		/// separate values.
		/// </summary>
		private uint StateWord1;
		private uint StateWord2;
		private uint StateWord3;
		private uint StateWord4;
		private uint StateWord5;
		internal static byte[] PublicKeyBlob;
		internal static byte[] SignatureBlob;
		internal static string LicenseKey;
		private static System.Timers.Timer CheckTimer;
		private static DateTime LastCheckTime;
		private static byte[] EncryptedPayload;
		internal static bool IsLicensed;
		internal static int RetryCount;
		private static string MachineId;
		internal static string LicenseType;
		internal static string LicenseEdition;
		private static string ComputerName;
		/// <summary>
		/// Each cached string from here down is paired with a bool, which lets an empty or null
		/// string be told apart from a value that was never set.
		/// </summary>
		private static bool HasComputerName;
		private static string AdapterAddress;
		private static bool HasAdapterAddress;
		private static string FileVersion;
		private static bool HasFileVersion;
		private static string VolumeSerial;
		private static bool HasVolumeSerial;
		private static string ExpiryText;
		private static bool IsExpiryValid;
		private static string TrialToken;
		private static bool IsTrialTokenValid;
		private static string ActivationCode;
		private static bool IsActivationCodeValid;
		private static string RegistryPath;
		private static bool IsRegistryPathSet;
		private static string ChecksumText;
		private static bool IsChecksumValid;

		[DllImport("user32.dll", EntryPoint = "EnableWindow")]
		internal static extern bool EnableWindow(nint p0, bool p1);

		/// <summary>
		/// With a zero module handle, GetModuleFileName writes the current executable's path into
		/// p1, limited to the p2 characters given.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
		public static extern uint GetModuleFileName([In] nint p0, [Out] StringBuilder p1, [In][MarshalAs(UnmanagedType.U4)] int p2);

		/// <summary>
		/// Passing the GetCurrentProcess pseudo-handle as p0 ends the calling process with exit
		/// code p1.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "TerminateProcess", CharSet = CharSet.Auto, SetLastError = true)]
		internal static extern bool TerminateProcess(nint p0, int p1);

		[DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern nint GetCurrentProcess();

		/// <summary>
		/// These file imports take handles as uint, while the second CreateFile below returns nint;
		/// the two overloads differ only in their parameter and return types.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetFileSize", SetLastError = true)]
		private static extern uint GetFileSize(uint p0, nint p1);

		[DllImport("kernel32", EntryPoint = "ReadFile", SetLastError = true)]
		private static extern uint ReadFile(uint p0, byte[] p1, uint p2, ref uint p3, nint p4);

		[DllImport("kernel32", EntryPoint = "CreateFile", SetLastError = true)]
		private static extern uint CreateFile(string p0, uint p1, uint p2, nint p3, uint p4, uint p5, nint p6);

		[DllImport("kernel32.dll", EntryPoint = "CreateFile")]
		private static extern nint CreateFile(string p0, uint p1, int p2, nint p3, int p4, int p5, nint p6);

		[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
		private static extern bool WriteFile(uint p0, byte[] p1, uint p2, ref uint p3, nint p4);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		private static extern bool CloseHandle(uint p0);

		/// <summary>
		/// p1 passes the buffer size by reference, so the call can report how large a buffer it
		/// needs.
		/// </summary>
		[DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Ansi)]
		internal static extern int GetAdaptersInfo(nint p0, ref long p1);
	}
}
