/*
 * Holds one RSA key pair in memory. GenerateKeys creates the pair and returns the public key as
 * Base64, and Decrypt later uses the stored pair to recover text that comes back encrypted.
 */
using PCLCrypto;
using System;
using System.Threading.Tasks;

namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public class CryptoService: ICryptoService
    {
        private ICryptographicKey key;

        public string Decrypt(string encryptedMacKey)
        {
            // Without an earlier GenerateKeys call there is no key, so an empty string is returned
            // instead of decrypting.
            if (key == null) return string.Empty;

            byte[] encrypted = Convert.FromBase64String(encryptedMacKey);
            var iBuffer1 = WinRTCrypto.CryptographicEngine.Decrypt(key, encrypted, null);
            byte[] decrypted;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(iBuffer1, out decrypted);

            return GetString(decrypted);
        }

        /// <summary>
        /// Generate a 2048 bit public/private key pair
        /// </summary>
        public async Task<string> GenerateKeys()
        {
            var asym = WinRTCrypto.AsymmetricKeyAlgorithmProvider.OpenAlgorithm(AsymmetricAlgorithm.RsaPkcs1);

            // Each call replaces the stored pair, so only data encrypted with the latest public
            // key can be decrypted.
            key = await Task.Run(() => asym.CreateKeyPair(2048));
            var publicKeyBuffer = key.ExportPublicKey();

            byte[] publicKeyBytes; // actually a C# byte[] after out
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(publicKeyBuffer, out publicKeyBytes);

            return Convert.ToBase64String(publicKeyBytes);
        }

        public string GetString(byte[] bytes)
        {
            // Reinterprets the bytes as UTF-16 code units, two bytes per char; for example, 8
            // decrypted bytes become a 4-char string.
            char[] chars = new char[bytes.Length / sizeof(char)];
            System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }
    }
}
