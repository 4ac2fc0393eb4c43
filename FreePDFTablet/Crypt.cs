/*
 * Converts strings to bytes as ASCII, so non-ASCII characters become '?', then Base64-encodes them
 * or returns their MD5 digest as hex; decoding returns raw bytes.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace FreePDFTablet
{
	public class Crypt
	{
		public string Base64Encode(string data)
		{
			return Convert.ToBase64String(Encoding.ASCII.GetBytes(data));
		}

		public byte[] Base64Decode(string data)
		{
			return Convert.FromBase64String(data);
		}

		public string GetMD5Hash(string data)
		{
			MD5 md5 = MD5.Create();
			byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(data));

			StringBuilder hex = new StringBuilder();
			// Each byte becomes two lowercase hex digits, so the 16-byte digest yields 32
			// characters.
			foreach (byte b in hash)
				hex.Append(b.ToString("x2"));

			return hex.ToString();
		}
	}
}
