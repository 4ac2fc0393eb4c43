/*
 * Supplies timestamp and file helpers and a licence client built on them. Licence reads the C:
 * volume serial once, then Activate or Check sends that serial, a timestamp in whole seconds since
 * 1970 and a serial key, hashed and Base64-wrapped, to the licensing endpoint through
 * SendHttpRequest. That method leaves the raw reply in responseArray for the caller to decode,
 * compare with a locally computed digest and split into LicInfo. SaveRegistryInfo writes LicInfo
 * to the current user's registry, and CheckLicence reads the stored values back without contacting
 * the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Net;
using System.Collections.Specialized;
using Microsoft.Win32;

namespace FreePDFTablet
{
	/// <summary>
	/// Holds one licence record, filled either from a server reply or from the registry.
	/// </summary>
	public struct LICINFO
	{
		public string UserName;
		public string Email;
		public string Message;
		public string SerialKey;
		public string Digest;
		public string Date;
		public bool Status;
	}

	/// <summary>
	/// Positions of the fields in the reply once it is split on '$'.
	/// </summary>
	public class LicConst
	{
		public static int SERIALKEY	= 0;
		public static int MESSAGE = 1;
		public static int USERNAME = 2;
		public static int EMAIL = 3;
		public static int DATE = 4;
	}

	public class Tools
	{
		private string hddid;

		public string Timestamp2Str(long ticks)
		{
			return ticks.ToString();
		}

		public long String2Long(string ticks)
		{
			return long.Parse(ticks);
		}

		/// <summary>
		/// Whole seconds from 1970 midnight to the current local time; the division truncates, so
		/// 90.7 seconds in ticks gives 90.
		/// </summary>
		public long GetTimestamp()
		{
			long tick;
			tick = DateTime.Now.Ticks - DateTime.Parse("01/01/1970 00:00:00").Ticks;
			tick = tick / TimeSpan.TicksPerSecond;
			return tick;
		}

		/// <summary>
		/// Reverses GetTimestamp, so 86400 gives midnight one day after the 1970 start.
		/// </summary>
		public DateTime Timestamp2Date(long ticks)
		{
			return new System.DateTime(ticks * TimeSpan.TicksPerSecond +
				DateTime.Parse("01/01/1970 00:00:00").Ticks);
		}

		/// <summary>
		/// FileMode.Create replaces any existing file; any exception is written to the console and
		/// the method returns false.
		/// </summary>
		protected bool WriteByteArrayToFile(byte[] buff, string fileName)
		{

			bool status = false;
			try
			{
				using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
				{
					BinaryWriter writer = new BinaryWriter(stream);
					writer.Write(buff);
					writer.Close();
				}
				status = true;
			}
			catch (Exception e)
			{
				System.Console.WriteLine(e.Message);
			}
			return status;
		}
	}

	class Licence : Tools
	{
		private string BaseAddress,

		defaultReferer,
		tempUserFolder,
		appLicFile,
		uri, ProgSysName, hddid;

		private byte[] responseArray;

		public LICINFO LicInfo;

		/// <summary>
		/// The volume serial is read once here and reused by every later request and digest.
		/// </summary>
		public Licence()
		{
			BaseAddress = "http://licensing.example";
			uri = "/applic/api/xml/";
			appLicFile = "applic.xml";
			ProgSysName = "free_pdf_tablet";
			tempUserFolder = Path.GetTempPath();

			HddInfo hddInfo = new HddInfo();

			hddid = hddInfo.GetVolumeSerial("C");

			LicInfo = new LICINFO();
		}

		public bool Activate(string serialKey)
		{
			// The same timestamp must feed the URL, the payload and the digest below, so it is
			// taken only once.
			string timestamp = Timestamp2Str(GetTimestamp());

			Crypt crypt = new Crypt();

			string url = uri + "activate/"
				+ crypt.Base64Encode(crypt.GetMD5Hash(timestamp));

			// Six fields are joined with "|||" and the whole string is Base64-encoded once more;
			// the serial and key go in both hashed and plain Base64 forms.
			string postString = crypt.Base64Encode(
				crypt.Base64Encode(crypt.Base64Encode(crypt.GetMD5Hash(hddid))) +
				"|||" +
				timestamp + "|||" +
				crypt.Base64Encode(crypt.Base64Encode(crypt.GetMD5Hash(serialKey))) +
				"|||" +
				crypt.GetMD5Hash(defaultReferer + 7) + "|||" +
				crypt.Base64Encode(hddid) + "|||" +
				crypt.Base64Encode(serialKey)
				);

			// responseArray is assigned only when the upload succeeds, because SendHttpRequest
			// swallows every exception.
			SendHttpRequest(url, postString);

			string response = System.Text.Encoding.ASCII.GetString(
				crypt.Base64Decode(System.Text.Encoding.ASCII.GetString(
				responseArray)));

			string digest = 
				crypt.GetMD5Hash(
					crypt.Base64Encode(
					crypt.GetMD5Hash (
					serialKey + "&&^&&" + timestamp + "&&^^&" + hddid
					)) + "|^|" + crypt.Base64Encode(serialKey));

			// Splitting on a char array breaks at each single '$', and with RemoveEmptyEntries a
			// "$$" pair acts as one separator.
			string[] parts =
				response.Split(new char[] {'$','$'}, StringSplitOptions.RemoveEmptyEntries);

			if (parts.Count() != 5)
				return false;
			
			// The reply must pass both this comparison and the five-part check above before any
			// LicInfo field is set.
			if (response != digest)
				return false;
			
			// If any field fails to decode, all three text fields are cleared together rather than
			// left partly filled.
			try
			{
				LicInfo.UserName = System.Text.Encoding.ASCII.GetString(
					crypt.Base64Decode(parts[LicConst.USERNAME]));

				LicInfo.Email = System.Text.Encoding.ASCII.GetString(
					crypt.Base64Decode(parts[LicConst.EMAIL]));

				LicInfo.Message = System.Text.Encoding.ASCII.GetString(
					crypt.Base64Decode(parts[LicConst.MESSAGE]));

			}catch (Exception) {
				LicInfo.UserName = "";
				LicInfo.Email = "";
				LicInfo.Message = "";
			}

			LicInfo.SerialKey = serialKey;
			// Date and Digest are stored exactly as received, without Base64 decoding.
			LicInfo.Date = parts[LicConst.DATE];
			LicInfo.Digest = parts[LicConst.SERIALKEY];
			
			return true;
		}
		
		/// <summary>
		/// Runs the same exchange as Activate, but takes the serial key from the registry value
		/// "data" instead of a parameter.
		/// </summary>
		public bool Check()
		{
			string serialKey = "";

			RegistryKey key = Registry.CurrentUser;
			try
			{
				// If the subkey is missing, OpenSubKey returns null and GetValue throws; the catch
				// then leaves serialKey empty.
				key = key.OpenSubKey(@"Software\mtaskmgr", true);

				// Recupere les infos du registre
				serialKey = (string)key.GetValue("data", "");

				key.Flush();

			}catch (Exception) {}

			string timestamp = Timestamp2Str(GetTimestamp());

			Crypt crypt = new Crypt();

			string url = uri + "activate/"
				+ crypt.Base64Encode(crypt.GetMD5Hash(timestamp));

			string postString = crypt.Base64Encode(
				crypt.Base64Encode(crypt.Base64Encode(crypt.GetMD5Hash(hddid))) +
				"|||" +
				timestamp + "|||" +
				crypt.Base64Encode(crypt.Base64Encode(crypt.GetMD5Hash(serialKey))) +
				"|||" +
				crypt.GetMD5Hash(defaultReferer + 7) + "|||" +
				crypt.Base64Encode(hddid) + "|||" +
				crypt.Base64Encode(serialKey)
				);

			SendHttpRequest(url, postString);

			string response = System.Text.Encoding.ASCII.GetString(
				crypt.Base64Decode(System.Text.Encoding.ASCII.GetString(
				responseArray)));

			string digest = 
				crypt.GetMD5Hash(
				crypt.Base64Encode(
				crypt.GetMD5Hash (
				serialKey + "&&^&&" + timestamp + "&&^^&" + hddid
				)) + "|^|" + crypt.Base64Encode(serialKey));

			string[] parts =
				response.Split(new char[] {'$','$'}, StringSplitOptions.RemoveEmptyEntries);

			if (parts.Count() != 5)
				return false;

			if (response != digest)
				return false;

			try
			{
				LicInfo.UserName = System.Text.Encoding.ASCII.GetString(
					crypt.Base64Decode(parts[LicConst.USERNAME]));

				LicInfo.Email = System.Text.Encoding.ASCII.GetString(
					crypt.Base64Decode(parts[LicConst.EMAIL]));

				LicInfo.Message = System.Text.Encoding.ASCII.GetString(
					crypt.Base64Decode(parts[LicConst.MESSAGE]));

			}catch (Exception) {
				LicInfo.UserName = "";
				LicInfo.Email = "";
				LicInfo.Message = "";
			}

			LicInfo.SerialKey = serialKey;
			LicInfo.Date = parts[LicConst.DATE];
			LicInfo.Digest = parts[LicConst.SERIALKEY];

			return true;
		}

		/// <summary>
		/// The relative url is resolved against BaseAddress; the reply is also copied to a file in
		/// the temp folder.
		/// </summary>
		private void SendHttpRequest(string url, string postString)
		{

			WebClient wc = new WebClient();
			try
			{
				wc.BaseAddress = BaseAddress;
				wc.Headers.Add("Accept-Type: text/xml, application/xml, text/html, */*");
				wc.Headers.Add("Accept-Language: en-us;q=0.7,en;q=0.3");
				wc.Headers.Add("Accept-Charset: windows-1251,utf-8;q=0.7,*;q=0.7");
				wc.Headers.Add("Cache-Control: no-cache");
				wc.Headers.Add("Referer: " + defaultReferer);

				NameValueCollection nvc = new NameValueCollection();

				nvc.Add("data", postString);

				responseArray = wc.UploadValues(url, "POST", nvc);

				WriteByteArrayToFile(responseArray, tempUserFolder + appLicFile);

			}catch (Exception){ }
		}

		public void SaveRegistryInfo(bool erase)
		{
			Crypt crypt = new Crypt();

			// Trailing '=' padding is removed before storage; CheckLicence appends "==" when
			// reading TSB back.
			string tfile = crypt.Base64Encode(LicInfo.Date).TrimEnd(new char[] {'=','='});

			// Erasing clears the stored name, email, key, digest and TSB, but leaves
			// LicInfo.Message and LicInfo.Date unchanged.
			if (erase)
			{
				LicInfo.UserName = "";
				LicInfo.Email = "";
				LicInfo.SerialKey = "";
				tfile = "";
				LicInfo.Digest = "";
			}

			// Ecrit les infos dans le registre
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\mtaskmgr\","Username", LicInfo.UserName, RegistryValueKind.String);
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\mtaskmgr\","Email", LicInfo.Email, RegistryValueKind.String);
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\mtaskmgr\","data", LicInfo.SerialKey, RegistryValueKind.String);
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\mtaskmgr\","TSB", tfile, RegistryValueKind.String);

		}

		/// <summary>
		/// Status becomes true whenever a non-empty serial key is stored, with no check against the
		/// server; if the subkey is missing, the exception is caught and a record with Status false
		/// is returned.
		/// </summary>
		public LICINFO CheckLicence()
		{
			LICINFO licInfo = new LICINFO();

			licInfo.Status = false;

			RegistryKey key = Registry.CurrentUser;
			try
			{
				key = key.OpenSubKey(@"Software\mtaskmgr", true);

				// Recupere les infos du registre
				licInfo.SerialKey = (string)key.GetValue("data", "");
				licInfo.Date = (string)key.GetValue("TSB", "") + "==";
				licInfo.Digest = (string)key.GetValue("KEYMD", "");
				licInfo.Email = (string)key.GetValue("Email", "");
				licInfo.UserName = (string)key.GetValue("Username", "");

				key.Flush();

				if (licInfo.SerialKey != "")
					licInfo.Status = true;

			}catch (Exception){}

			return licInfo;
		}
	}
}
