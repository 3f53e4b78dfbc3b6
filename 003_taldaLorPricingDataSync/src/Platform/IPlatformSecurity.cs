/*
 * Declares string security helpers: key generation, DES encryption and decryption with a given
 * key, and an MD5 operation.
 */
namespace taldaLor.Pricing.DataSync.Platform
{
    public interface IPlatformSecurity
    {
        string GenerateKey();
        string DESEncrypt(string input, string key);
        string DESDecrypt(string input, string key);
        string MD5Encrypt(string input);
    }
}
