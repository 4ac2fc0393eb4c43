/*
 * Reads a volume's serial number through the Win32 GetVolumeInformation call and returns it as two
 * four-digit uppercase hex groups joined by a hyphen.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace FreePDFTablet
{
	class HddInfo
	{
		[DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation")]
		private static extern long GetVolumeInformation(
			string PathName,
			StringBuilder VolumeNameBuffer,
			UInt32 VolumeNameSize,
			ref UInt32 VolumeSerialNumber,
			ref UInt32 MaximumComponentLength,
			ref UInt32 FileSystemFlags,
			StringBuilder FileSystemNameBuffer,
			UInt32 FileSystemNameSize);

		public string GetVolumeSerial(string strDriveLetter)
		{
			uint serNum = 0;
			uint maxCompLen = 0;
			StringBuilder volLabel = new StringBuilder(256); // Label
			UInt32 volFlags = 0;
			StringBuilder fsName = new StringBuilder(256); // File System Name
			// The call expects a root path with a trailing backslash, so a letter such as "C"
			// becomes "C:\".
			strDriveLetter += ":\\";
			long ret = GetVolumeInformation(strDriveLetter, volLabel, (UInt32)volLabel.Capacity, ref serNum, ref maxCompLen, ref volFlags, fsName, (UInt32)fsName.Capacity);

			// The serial is padded to eight hex digits and split in half, so 0x1A2B3C4D becomes
			// "1A2B-3C4D"; the return value is not examined, and if the call leaves serNum at 0
			// the result is "0000-0000".
			string s = String.Format("{0:X8}", serNum).Substring(0, 4);
			s += "-";
			s += String.Format("{0:X8}", serNum).Substring(4, 4);
			return s;
		}
	}
}
