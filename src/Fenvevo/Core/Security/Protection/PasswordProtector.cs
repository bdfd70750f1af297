/*
 * Encrypts and decrypts strings with DES in CBC mode. Key and IV come from a password through
 * Rfc2898DeriveBytes, using two different fixed salts. Protect turns the UTF-8 text into
 * ciphertext and then into an uppercase hex string without separators. Unprotect filters that hex
 * back to bytes with GetBytes, decrypts them and reads the result as UTF-8. Both methods wrap
 * every error in ProtectionException. The one-argument overloads use the built-in password and a
 * key length of 64 bits.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Fenvevo.Core.Security.Protection
{
    /// <summary>
    /// Default <see cref="IPasswordProtector"/> implementation.
    /// </summary>
    public class PasswordProtector : IPasswordProtector
    {
        /// <summary>
        /// The salt for key derivation; the IV uses the separate salt below, so key and IV differ
        /// even for the same password.
        /// </summary>
        private readonly byte[] pwdSalt = Encoding.UTF8.GetBytes("JALROVIK CALDAZA Corporation");
        private readonly byte[] IVsalt = Encoding.UTF8.GetBytes("Copyright © 2009 JALROVIK CALDAZA Corporation");
        private readonly string pwd = "<PASSWORD_PLACEHOLDER>";
        /// <summary>
        /// In bits; keylen &gt;&gt; 3 turns 64 into the 8 bytes DES needs for both key and IV.
        /// </summary>
        private readonly int keyLen = 64;
        /// <summary>
        /// This static instance is shared by every PasswordProtector and is reconfigured on each
        /// Protect call; Unprotect creates its own instance instead.
        /// </summary>
        private static SymmetricAlgorithm alg = DES.Create();

        /// <summary>
        /// Encrypts <paramref name="source"/> using <b>DES</b> algorithm.
        /// </summary>
        /// <param name="source">Data which should be encrypted.</param>
        /// <exception cref="ProtectionException"><see cref="ProtectionException"/></exception>
        /// <returns>Encrypted <paramref name="source"/></returns>
        public string Protect(string source)
        {
            return Protect(source, pwd, keyLen);
        }

        /// <summary>
        /// Encrypts <paramref name="source"/> using <b>DES</b> algorithm.
        /// </summary>
        /// <param name="source">Data which should be encrypted.</param>
        /// <exception cref="ProtectionException"><see cref="ProtectionException"/></exception>
        /// <returns>Encrypted <paramref name="source"/></returns>
        public string Protect(string source, string pwd, int keylen)
        {
            try
            {
                // initialize 
                using (var derivedBytes = new Rfc2898DeriveBytes(pwd, pwdSalt))
                {
                    alg.KeySize = keylen;
                    // Rfc2898DeriveBytes is deterministic for the same password and salt, so
                    // Unprotect derives this same key again.
                    alg.Key = derivedBytes.GetBytes(keylen >> 3);
                    alg.Mode = CipherMode.CBC;
                    alg.BlockSize = keylen;
                    // The block size is set from keylen too, so any keylen other than 64 makes DES
                    // throw, and that ends up wrapped in ProtectionException.
                    alg.IV = new Rfc2898DeriveBytes(pwd, IVsalt).GetBytes(keylen >> 3);
                }

                using (var encryptTransformer = alg.CreateEncryptor())
                {
                    byte[] bytesSource = Encoding.UTF8.GetBytes(source);
                    // The default PKCS7 padding rounds the output up to whole 8-byte blocks; 5
                    // UTF-8 bytes become 8 bytes, and 8 bytes become 16.
                    byte[] encrypt = encryptTransformer.TransformFinalBlock(bytesSource, 0, bytesSource.Length);
                    alg.Clear();

                    // BitConverter gives "0A-FF" for { 0x0A, 0xFF }, and removing the dashes gives
                    // "0AFF", the form GetBytes reads back.
                    return BitConverter.ToString(encrypt).Replace("-", String.Empty);
                }
            }
            catch (Exception ex)
            {
                throw new ProtectionException("Data was not encrypted. ", ex);
            }
        }

        /// <summary>
        /// Decrypts <paramref name="source"/> using <b>DES</b> algorithm.
        /// </summary>
        /// <param name="source">Data which should be decrypted.</param>
        /// <exception cref="ProtectionException"><see cref="ProtectionException"/></exception>
        /// <returns>Decrypted <paramref name="source"/></returns>
        public string Unprotect(string source)
        {
            return Unprotect(source, pwd, keyLen);
        }

        /// <summary>
        /// Decrypts <paramref name="source"/> using <b>DES</b> algorithm.
        /// </summary>
        /// <param name="source">Data which should be decrypted.</param>
        /// <exception cref="ProtectionException"><see cref="ProtectionException"/></exception>
        /// <returns>Decrypted <paramref name="source"/></returns>
        public string Unprotect(string source, string pwd, int keylen)
        {
            try
            {
                //initialize
                if (String.IsNullOrEmpty(source))
                {
                    // This exception is caught just below, so callers see a ProtectionException
                    // for empty input as well.
                    throw new Exception("Source string cannot be null or empty");
                }
                SymmetricAlgorithm des = DES.Create();
                using (var derivedBytes = new Rfc2898DeriveBytes(pwd, pwdSalt))
                {
                    des.KeySize = keylen;
                    des.BlockSize = keylen;
                    des.Key = derivedBytes.GetBytes(keylen >> 3);
                    des.Mode = CipherMode.CBC;
                    des.IV = new Rfc2898DeriveBytes(pwd, IVsalt).GetBytes(keylen >> 3);
                }

                using (var decryptTransformer = des.CreateDecryptor())
                {
                    int discarded;
                    byte[] bytesArray = GetBytes(source, out discarded);
                    // Decryption fails, and is wrapped, when the byte count is not a whole number
                    // of blocks or the padding doesn't check out, for example after a wrong
                    // password.
                    byte[] decrypted = decryptTransformer.TransformFinalBlock(GetBytes(source, out discarded), 0, bytesArray.Length);

                    des.Clear();

                    return Encoding.UTF8.GetString(decrypted);
                }

            }
            catch (Exception ex)
            {
                throw new ProtectionException("Data was not decrypted.", ex);
            }
        }

        /// <summary>
        /// Skips non-hex characters and counts them in discarded, then drops a trailing odd digit;
        /// "0A-FF" gives { 0x0A, 0xFF } with discarded = 1, and "ABC" gives { 0xAB } with discarded
        /// = 1.
        /// </summary>
        private byte[] GetBytes(string hexString, out int discarded)
        {
            discarded = 0;
            string newString = String.Empty;
            // make a new string with just the hex bytes and other eligible characters
            StringBuilder sbuilder = new StringBuilder();

            for (int i = 0; i < hexString.Length; i++)
            {
                char c = hexString[i];
                if (IsHexDigit(c))
                {
                    sbuilder.Append(c);
                }
                else
                {
                    discarded++;
                }
            }
            // if odd number of characters, discard last character
            if (sbuilder.ToString().Length % 2 != 0)
            {
                discarded++;
                newString = sbuilder.ToString().Substring(0, sbuilder.ToString().Length - 1);
            }
            else
            {
                newString = sbuilder.ToString();
            }
            int byteLength = newString.Length / 2;
            byte[] bytes = new byte[byteLength];
            string hex;
            int j = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                // j always steps by two over an even-length string, so j + 1 stays in range.
                hex = new String(new Char[] { newString[j], newString[j + 1] });
                bytes[i] = HexToByte(hex);
                j = j + 2;
            }
            return bytes;
        }

        private bool IsHexDigit(Char c)
        {
            int numChar;
            int numA = Convert.ToInt32('A');
            int num0 = Convert.ToInt32('0');
            // Upper-casing first lets 'a' to 'f' pass the 'A' to 'F' range test.
            c = Char.ToUpper(c);
            numChar = Convert.ToInt32(c);
            if (numChar >= numA && numChar < (numA + 6))
                return true;
            if (numChar >= num0 && numChar < (num0 + 10))
                return true;
            return false;
        }

        private byte HexToByte(string hex)
        {
            // Callers only pass two-character pairs, so this guard holds by construction.
            if (hex.Length > 2 || hex.Length <= 0)
                throw new ArgumentException("hex must be 1 or 2 characters in length");
            byte newByte = byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            return newByte;
        }
    }
}
