using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;

namespace Licensing
{
	/// <summary>Provides a license provider.</summary>
	partial class BlobLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// A static constructor runs once, before any static member is used, so both locks exist
		/// before any code can take them.
		/// </summary>
		static BlobLicenseProvider()
		{
			LicenseLock = new object();
			SecondaryLock = new object();
		}

		/// <summary>
		/// Grants a licence only while one is in force (IsLicensed). Otherwise the request is
		/// refused: a LicenseException when allowExceptions is true, else null.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			// IsLicensed is read on every call, and each granted licence carries the LicenseKey in
			// force at that moment.
			if (IsLicensed)
			{
				return new ProviderLicense(LicenseKey);
			}
			if (allowExceptions)
			{
				// type must not be null here, because its FullName goes into the message.
				throw new LicenseException(type, instance, "No valid licence is in force for " + type.FullName + ".");
			}
			return null;
		}

		internal delegate void ActivateCompletedEventHandler(object sender, ActivateCompletedEventArgs e);

		/// <summary>This computer's NetBIOS name.</summary>
		internal static string GetIdentifier1()
		{
			// Each GetIdentifier method works its value out on the first call and keeps it for the
			// life of the process. The flag is set only after the value is stored.
			if (!HasComputerName)
			{
				ComputerName = Environment.MachineName;
				HasComputerName = true;
			}
			return ComputerName;
		}

		/// <summary>The physical address of the first network adapter that is not a loopback, or "" when there is none.</summary>
		internal static string GetIdentifier2()
		{
			if (!HasAdapterAddress)
			{
				string address = "";
				try
				{
					// The first adapter in enumeration order that is not a loopback wins. A
					// failure leaves "", and that "" is cached too, so the lookup is not tried
					// again.
					foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
					{
						if (adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
						{
							address = adapter.GetPhysicalAddress().ToString();
							break;
						}
					}
				}
				catch
				{
				}
				AdapterAddress = address;
				HasAdapterAddress = true;
			}
			return AdapterAddress;
		}

		/// <summary>The file version of the entry assembly (this assembly when there is no entry assembly).</summary>
		internal static string GetIdentifier3()
		{
			if (!HasFileVersion)
			{
				// GetEntryAssembly gives null when the process was started from unmanaged code.
				// This assembly's file is used then.
				Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(BlobLicenseProvider).Assembly;
				// A file with no version resource gives a null FileVersion, which is stored as "".
				FileVersion = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion ?? "";
				HasFileVersion = true;
			}
			return FileVersion;
		}

		/// <summary>The format and size of the drive the program runs from, or "" when it can't be read.</summary>
		internal static string GetIdentifier4()
		{
			if (!HasVolumeSerial)
			{
				string serial = "";
				try
				{
					DriveInfo drive = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
					// Uppercase hex with no padding: NTFS on a drive of 1048576 bytes gives
					// "NTFS100000". If the drive is not ready or the root is unknown, the result
					// is "".
					serial = drive.DriveFormat + drive.TotalSize.ToString("X");
				}
				catch
				{
				}
				VolumeSerial = serial;
				HasVolumeSerial = true;
			}
			return VolumeSerial;
		}

		/// <summary>The current user's profile folder.</summary>
		internal static string GetIdentifier5()
		{
			if (!IsRegistryPathSet)
			{
				RegistryPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
				IsRegistryPathSet = true;
			}
			return RegistryPath;
		}

		/// <summary>A checksum (hex MD5) of the operating system's version text.</summary>
		internal static string GetIdentifier6()
		{
			if (!IsChecksumValid)
			{
				// The hash is taken over UTF-16LE bytes (Encoding.Unicode), so UTF-8 bytes of the
				// same text give a different result. BitConverter writes each byte as two
				// uppercase hex digits joined by dashes, and the dashes are removed.
				byte[] hash = StringLookup.StringTable.ComputeHash(Encoding.Unicode.GetBytes(Environment.OSVersion.VersionString));
				ChecksumText = BitConverter.ToString(hash).Replace("-", "");
				IsChecksumValid = true;
			}
			return ChecksumText;
		}

		internal static void ShowMessage(string text)
		{
			System.Windows.Forms.MessageBox.Show(text);
		}

		private sealed class ProviderLicense : License
		{
			private readonly string key;

			internal ProviderLicense(string key)
			{
				this.key = key;
			}

			public override string LicenseKey
			{
				get { return key; }
			}

			/// <summary>
			/// There is nothing to release, because the licence holds only its key string.
			/// </summary>
			public override void Dispose()
			{
			}
		}

		private static class FieldCodeMap
		{
			internal static Dictionary<string, int> Codes;
		}

		/// <summary>Ends the process when the timer started by HandleLicenseFlags fires.</summary>
		private sealed class ExpiryCallbackHost
		{
			/// <summary>
			/// Static, so the timer stays referenced. A System.Threading.Timer with no live
			/// reference can be collected and then stop firing.
			/// </summary>
			internal static System.Threading.Timer CallbackTimer;

			internal void OnTimer(object state)
			{
				try
				{
					// Exit code 1. This ends the process at once: no finally blocks and no form
					// closing events run. Exceptions are swallowed, because one that escapes a
					// timer callback would end the process unhandled.
					TerminateProcess(GetCurrentProcess(), 1);
				}
				catch
				{
				}
			}
		}

		private partial class LicenseDataParser
		{
			internal Dictionary<string, string> ExtraData = new Dictionary<string, string>();
			internal Dictionary<string, string> UserData = new Dictionary<string, string>();
			internal bool Flag00;
			internal bool Flag01;
			internal string Text02;
			internal bool Flag03;
			internal bool Flag04;
			internal bool Flag05;
			internal bool Flag06;
			internal bool Flag07;
			internal bool Flag08;
			internal bool Flag09;
			internal bool Flag10;
			internal bool Flag11;
			internal bool Flag12;
			internal string Text13;
			internal bool Flag14;
			internal bool Flag15;
			internal bool Flag16;
			internal bool Flag17;
			internal string Text18;
			internal bool Flag19;
			internal int Number20;
			internal string Text21;
			internal int Number22;
			internal int Number23;
			internal bool Flag24;
			internal bool Flag25;
			internal int Number26;
			internal bool Flag27;
			internal DateTime Date28;
			internal bool Flag29;
			internal int Number30;
			internal bool Flag31;
			internal int Number32;
			internal bool Flag33;
			internal int Number34;
			internal bool Flag35;
			internal int Number36;
			internal bool Flag37;
			internal bool Flag38;
			internal bool Flag39;
			internal bool Flag40;
			internal bool TerminateApplication;
			internal bool Flag42;
			internal bool Flag43;
			internal bool Flag44;
			internal bool Flag45;
			internal bool Flag46;
			internal bool Flag47;
			internal bool Flag48;
			internal bool Flag49;
			internal bool Flag50;
			internal bool Flag51;
			internal bool ShowNotice;
			internal bool Flag53;
			internal string Text54;
			internal string Text55;
			internal string Text56;
			internal string Text57;
			internal string Text58;
			internal string Text59;
			internal string Text60;
			internal string Text61;
			internal string NoticeText;
			internal string Text63;
			internal string Text64;
			internal bool Flag65;
			internal int Number66;
			internal string Text67;
			internal string Text68;
		}
	}
}
