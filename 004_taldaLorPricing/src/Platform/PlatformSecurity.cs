/*
 * Provides DES encryption and decryption of strings as hyphen-separated hex text, random key
 * generation as an ASCII string, and lowercase hex MD5 hashes. The same key string supplies both
 * the DES key and the IV, so it must encode to exactly eight ASCII bytes.
 */
namespace taldaLor.Pricing.Platform
{
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using Pricing.DataSync.Platform;

    public class PlatformSecurity : IPlatformSecurity
    {
        internal static IPlatformSecurity Instance
        {
            get { return instance; }
        }

        private static IPlatformSecurity instance = new PlatformSecurity();

        public string GenerateKey()
        {
            var dCSP = (DESCryptoServiceProvider)DES.Create();
            // Masking each random byte with 0x7F keeps it within ASCII, so the eight key bytes
            // survive the round trip through a string and back via Encoding.ASCII.
            return Encoding.ASCII.GetString(dCSP.Key.Select(b => (byte)(b & 0x7F)).ToArray());
        }

        public string DESEncrypt(string input, string key)
        {
            var inputByteArray = Encoding.UTF8.GetBytes(input);
            var dCSP = new DESCryptoServiceProvider();
            dCSP.Key = Encoding.ASCII.GetBytes(key);
            dCSP.IV = Encoding.ASCII.GetBytes(key);
            var cs = dCSP.CreateEncryptor();
            var bytes = cs.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);

            // BitConverter.ToString yields pairs such as 0A-FF-3C, the format DESDecrypt splits on
            // hyphens.
            return BitConverter.ToString(bytes);
        }

        public string DESDecrypt(string input, string key)
        {
            //convert hex string to byte array  
            string[] strDt = input.Split("-".ToCharArray());
            byte[] inputByteArray = new byte[strDt.Length];
            for (var x = 0; x < strDt.Length; x++)
            {
                inputByteArray[x] = byte.Parse(strDt[x], System.Globalization.NumberStyles.HexNumber);
            }

            var dCSP = new DESCryptoServiceProvider();
            dCSP.Key = Encoding.ASCII.GetBytes(key);
            dCSP.IV = Encoding.ASCII.GetBytes(key);
            var cs = dCSP.CreateDecryptor();
            var bytes = cs.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);

            // The decrypted bytes are read as UTF-8, matching the encoding DESEncrypt used for the
            // input.
            return Encoding.UTF8.GetString(bytes);
        }

        public string MD5Encrypt(string input)
        {
            var utf8 = new UTF8Encoding();
            MD5 md5Hasher = new MD5CryptoServiceProvider();

            //get string in byte format and hash it
            byte[] data = md5Hasher.ComputeHash(utf8.GetBytes(input));

            //make a string again
            StringBuilder sBuilder = new StringBuilder(32);

            //Loop through each byte of the hashed data  
            //and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // PadLeft keeps two digits per byte, so 0x0A becomes 0a and the result is always
                // 32 characters.
                sBuilder.Append(data[i].ToString("x").PadLeft(2, '0'));
            }

            return sBuilder.ToString();
        }
    }
}
