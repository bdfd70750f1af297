/*
 * Converts strings to and from protected hex text. Protect encodes the string as UTF-8, protects
 * the bytes with the shared DataProtector and writes the result as uppercase hex without
 * separators. Unprotect reverses those steps, reading the hex with the same filtering rules as
 * PasswordProtector.
 */
using System;
using System.Text;

namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Default <see cref="IStringProtector" /> implementation.
	/// </summary>
	internal class StringProtector : IStringProtector
	{
		/// <summary>
		/// Protects <see cref="System.String"/>
		/// </summary>
		public String Protect(String data)
		{
			// For example, protected bytes { 0x1F, 0x00 } become "1F00".
			return BitConverter.ToString(ProtectionService.Instance.DataProtector.Protect(Encoding.UTF8.GetBytes(data))).Replace("-", String.Empty);
		}

		/// <summary>
		/// Unprotects <see cref="System.String"/>
		/// </summary>
		public String Unprotect(String data)
		{
			int discarded;
			// Characters that are not hex digits are skipped and a trailing odd digit is dropped
			// before unprotecting; discarded is counted but not used.
			Byte[] bytes = ProtectionService.Instance.DataProtector.Unprotect(GetBytes(data, out discarded));
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// "1F-00" gives { 0x1F, 0x00 } with discarded = 1; input with no hex digits gives an empty
		/// array.
		/// </summary>
		private static byte[] GetBytes(string hexString, out int discarded)
		{
			discarded = 0;
			string newString = String.Empty;
			// make a new string with just the hex bytes and other eligible characters
			StringBuilder sbuilder = new StringBuilder();
			for(int i = 0; i < hexString.Length; i++)
			{
				char c = hexString[i];
				if (IsHexDigit(c))
					sbuilder.Append(c);
				else
					discarded++;
			}
			// if odd number of characters, discard last character
			if(sbuilder.ToString().Length % 2 != 0)
			{
				discarded++;
				newString = sbuilder.ToString().Substring(0, sbuilder.ToString().Length-1);
			} 
			else 
			{
				newString = sbuilder.ToString();
			}
			int byteLength = newString.Length / 2;
			byte[] bytes = new byte[byteLength];
			string hex;
			int j = 0;
			for(int i = 0; i < bytes.Length; i++)
			{
				hex = new String(new Char[] {newString[j], newString[j + 1]});
				bytes[i] = HexToByte(hex);
				j = j + 2;
			}
			return bytes;
		}
		
		private static bool IsHexDigit(Char c)
		{
			int numChar;
			int numA = Convert.ToInt32('A');
			int num0 = Convert.ToInt32('0');
			// Upper-casing lets lowercase 'a' to 'f' match the 'A' to 'F' range.
			c = Char.ToUpper(c);
			numChar = Convert.ToInt32(c);
			if (numChar >= numA && numChar < (numA + 6))
				return true;
			if (numChar >= num0 && numChar < (num0 + 10))
				return true;
			return false;
		}
		
		private static byte HexToByte(string hex)
		{
			// Only two-character pairs arrive here from GetBytes, so this check never triggers on
			// that path.
			if (hex.Length > 2 || hex.Length <= 0)
				throw new ArgumentException("hex must be 1 or 2 characters in length");
			byte newByte = byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
			return newByte;
		}
	}
}
