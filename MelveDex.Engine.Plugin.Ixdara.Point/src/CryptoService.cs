/*
 * Holds one RSA key pair between calls. GenerateKeysAndReturnPublicKeyBase64String must run before
 * DecryptAsymmetricToBase64String, which otherwise returns an empty string. The symmetric pair
 * takes a base64 key and returns its results as base64. The remaining helpers decode base64 and
 * re-encode it as a SHA-1 hash, hex or UTF-8 text.
 */
using PCLCrypto;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    /// <summary>
    /// The POS side of the terminal's security: an RSA-2048 key pair (the MAC key arrives encrypted with its public key)
    /// and AES-CBC with the MAC key for the encrypted envelope (base64 of IV[16] followed by the cipher text).
    /// </summary>
    internal class CryptoService : ICryptoService
    {
        /// <summary>
        /// Replaced on each generate call, so data encrypted for an earlier public key can no
        /// longer be decrypted.
        /// </summary>
        private ICryptographicKey key;

        public string EncryptSymmetricToBase64String(string keyBase64, string plainText)
        {
            using (Aes aes = Aes.Create())
            {
                // The decoded key must be 16, 24 or 32 bytes long; any other length makes the
                // setter throw.
                aes.Key = Convert.FromBase64String(keyBase64);
                byte[] iv = RandomNumberGenerator.GetBytes(16);
                // PKCS7 padding is the default, so a 5-byte text gives 16 cipher bytes, 32 bytes
                // with the IV, and 44 base64 characters.
                byte[] cipherText = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), iv);
                byte[] ivAndCipherText = new byte[iv.Length + cipherText.Length];
                iv.CopyTo(ivAndCipherText, 0);
                cipherText.CopyTo(ivAndCipherText, iv.Length);
                return Convert.ToBase64String(ivAndCipherText);
            }
        }

        public string DecryptSymmetricToBase64String(string keyBase64, string cipherTextBase64)
        {
            byte[] ivAndCipherText = Convert.FromBase64String(cipherTextBase64);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Convert.FromBase64String(keyBase64);
                // Returns the plain bytes as base64, not as text; ConvertBase64StringToUtf8
                // recovers the string. Input shorter than 16 bytes makes AsSpan throw.
                return Convert.ToBase64String(aes.DecryptCbc(ivAndCipherText.AsSpan(16), ivAndCipherText.AsSpan(0, 16)));
            }
        }

        public string DecryptAsymmetricToBase64String(string cipherTextBase64)
        {
            if (key == null) return string.Empty;

            byte[] decrypted;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(WinRTCrypto.CryptographicEngine.Decrypt(key, Convert.FromBase64String(cipherTextBase64), null), out decrypted);
            return Convert.ToBase64String(decrypted);
        }

        public async Task<string> GenerateKeysAndReturnPublicKeyBase64String()
        {
            var asym = WinRTCrypto.AsymmetricKeyAlgorithmProvider.OpenAlgorithm(PCLCrypto.AsymmetricAlgorithm.RsaPkcs1);
            key = await Task.Run(() => asym.CreateKeyPair(2048));
            return Convert.ToBase64String(key.ExportPublicKey());
        }

        public string CalculateSha1HashReturnBase64String(string inputBase64)
        {
            // The digest is 20 bytes, which is 28 base64 characters.
            return Convert.ToBase64String(SHA1.HashData(Convert.FromBase64String(inputBase64)));
        }

        public string ConvertBase64StringToHex(string inputBase64)
        {
            // Uppercase, two characters per byte: "AAE=" gives "0001".
            return Convert.ToHexString(Convert.FromBase64String(inputBase64));
        }

        public string ConvertBase64StringToUtf8(string inputBase64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(inputBase64));
        }
    }
}
