/*
 * Wraps the platform singleton's DES encrypt and decrypt calls, handing both the same fixed key,
 * so text from Encrypt can be read back through Decrypt.
 */
using taldaLor.Pricing.DataSync.Platform;

namespace taldaLor.Pricing.DataSync.Utility
{
    /// <summary>
    /// Encrypts the stored sync settings through the platform's DES.
    /// </summary>
    public class Security
    {
        /// <summary>
        /// Both methods pass this key, so changing it means values stored by Encrypt beforehand can
        /// no longer be decrypted here.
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
    }
}
