/*
 * Provides DES encryption and decryption of strings, generation of printable DES keys, and
 * lowercase hex MD5 hashing. Encrypted output is hyphen-joined hex pairs as produced by
 * BitConverter.ToString, and DESDecrypt parses that same format back. The key string is used as
 * both the DES key and the IV, so it must encode to exactly 8 ASCII bytes, which is what
 * GenerateKey produces.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace taldaLor.SFA.Shared.Platform
{
    public class PlatformSecurity : IPlatformSecurity
    {
        private static IPlatformSecurity instance = new PlatformSecurity();

        internal static IPlatformSecurity Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Takes the 8 random bytes of a new DES key and maps each one into the printable ASCII
        /// range 33 to 126. For example, byte 200 gives 200 % 94 = 12, and 33 + 12 = 45, the '-'
        /// character. The local variable named instance hides the static field.
        /// </summary>
        public string GenerateKey()
        {
            DESCryptoServiceProvider instance = (DESCryptoServiceProvider)DES.Create();
            byte[] key = instance.Key;
            for (int i = 0; i < key.Length; i++)
            {
                key[i] = (byte)(33 + key[i] % 94);
            }
            return Encoding.ASCII.GetString(key);
        }

        /// <summary>
        /// Uses the key bytes as both key and IV, and the setters throw if they are not 8 bytes
        /// long. With the default padding a 5-byte input becomes one 8-byte block, returned as 23
        /// characters such as "1A-2B-...".
        /// </summary>
        public string DESEncrypt(string input, string key)
        {
            byte[] inputByteArray = Encoding.UTF8.GetBytes(input);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.ASCII.GetBytes(key);
            des.IV = Encoding.ASCII.GetBytes(key);
            System.Security.Cryptography.ICryptoTransform desencrypt = des.CreateEncryptor();
            byte[] result = desencrypt.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
            return BitConverter.ToString(result);
        }

        public string DESDecrypt(string input, string key)
        {
            // Reverses BitConverter.ToString: each hyphen-separated pair is parsed as one hex
            // byte. An empty input gives one empty part, and byte.Parse throws on it.
            string[] sInput = input.Split("-".ToCharArray());
            byte[] data = new byte[sInput.Length];
            for (int i = 0; i < sInput.Length; i++)
            {
                data[i] = byte.Parse(sInput[i], System.Globalization.NumberStyles.HexNumber);
            }
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.ASCII.GetBytes(key);
            des.IV = Encoding.ASCII.GetBytes(key);
            System.Security.Cryptography.ICryptoTransform desencrypt = des.CreateDecryptor();
            byte[] result = desencrypt.TransformFinalBlock(data, 0, data.Length);
            return Encoding.UTF8.GetString(result);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes and writes each of the 16 result bytes as two lowercase hex
        /// digits, giving 32 characters.
        /// </summary>
        public string MD5Encrypt(string input)
        {
            UTF8Encoding encoder = new UTF8Encoding();
            MD5 md5Hasher = new MD5CryptoServiceProvider();
            var hashedDataBytes = md5Hasher.ComputeHash(encoder.GetBytes(input));
            var hashedDataStr = new StringBuilder(32);
            for (int i = 0; i < hashedDataBytes.Length; i++)
            {
                // Formatting with "x" drops the leading zero, so PadLeft restores it, turning 0x0A
                // into "0a" instead of "a".
                hashedDataStr.Append(hashedDataBytes[i].ToString("x").PadLeft(2, '0'));
            }
            return hashedDataStr.ToString();
        }
    }
}
