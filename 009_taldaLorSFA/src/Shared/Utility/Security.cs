/*
 * Wraps the platform's DES encryption and decryption with one fixed class key, and passes MD5
 * hashing straight through to the platform.
 */
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.Utility
{
    public class Security
    {
        /// <summary>
        /// Encrypt and Decrypt share this key, so text encrypted before the key changes cannot be
        /// decrypted after it changes.
        /// </summary>
        private const string SecurityKey = "CHANGEME";

        public static string Encrypt(string value)
        {
            return SFAPlatform.Instance.PlatformSecurity.DESEncrypt(value, SecurityKey);
        }

        public static string Decrypt(string value)
        {
            return SFAPlatform.Instance.PlatformSecurity.DESDecrypt(value, SecurityKey);
        }

        /// <summary>
        /// Unlike Encrypt and Decrypt, this uses no key, and nothing in this class reverses it.
        /// </summary>
        public static string MD5Encrypt(string value)
        {
            return SFAPlatform.Instance.PlatformSecurity.MD5Encrypt(value);
        }
    }
}
