// Stand-in for PCLCrypto, which no registry here serves: the members 017 and 022 call,
// handing on to System.Security.Cryptography (RSA-2048 PKCS#1, HMAC-SHA256, random numbers).
using System;
using System.Security.Cryptography;

namespace PCLCrypto
{
    public enum AsymmetricAlgorithm { RsaPkcs1 }

    public enum MacAlgorithm { HmacSha256 }

    public interface ICryptographicKey
    {
        byte[] ExportPublicKey();
    }

    public interface IAsymmetricKeyAlgorithmProvider
    {
        ICryptographicKey CreateKeyPair(int keySize);
    }

    public interface IMacAlgorithmProvider
    {
        CryptographicHash CreateHash(byte[] keyMaterial);
    }

    public interface ICryptographicBuffer
    {
        uint GenerateRandomNumber();
        void CopyToByteArray(byte[] buffer, out byte[] value);
    }

    public interface ICryptographicEngine
    {
        byte[] Decrypt(ICryptographicKey key, byte[] data, byte[] iv);
    }

    public interface IAsymmetricKeyAlgorithmProviderFactory
    {
        IAsymmetricKeyAlgorithmProvider OpenAlgorithm(AsymmetricAlgorithm algorithm);
    }

    public interface IMacAlgorithmProviderFactory
    {
        IMacAlgorithmProvider OpenAlgorithm(MacAlgorithm algorithm);
    }

    public static class WinRTCrypto
    {
        public static ICryptographicBuffer CryptographicBuffer { get; } = new Buffer();
        public static ICryptographicEngine CryptographicEngine { get; } = new Engine();
        public static IAsymmetricKeyAlgorithmProviderFactory AsymmetricKeyAlgorithmProvider { get; } = new RsaFactory();
        public static IMacAlgorithmProviderFactory MacAlgorithmProvider { get; } = new MacFactory();

        private class Buffer : ICryptographicBuffer
        {
            public uint GenerateRandomNumber() => BitConverter.ToUInt32(RandomNumberGenerator.GetBytes(4), 0);

            public void CopyToByteArray(byte[] buffer, out byte[] value) => value = buffer == null ? null : (byte[])buffer.Clone();
        }

        private class Engine : ICryptographicEngine
        {
            public byte[] Decrypt(ICryptographicKey key, byte[] data, byte[] iv) => ((RsaKey)key).Rsa.Decrypt(data, RSAEncryptionPadding.Pkcs1);
        }

        private class RsaFactory : IAsymmetricKeyAlgorithmProviderFactory
        {
            /// <summary>
            /// The algorithm argument is ignored, so this always gives an RSA PKCS#1 provider,
            /// whereas PCLCrypto opens the algorithm asked for.
            /// </summary>
            public IAsymmetricKeyAlgorithmProvider OpenAlgorithm(AsymmetricAlgorithm algorithm) => new RsaProvider();
        }

        private class RsaProvider : IAsymmetricKeyAlgorithmProvider
        {
            public ICryptographicKey CreateKeyPair(int keySize) => new RsaKey(RSA.Create(keySize));
        }

        private class RsaKey : ICryptographicKey
        {
            public readonly RSA Rsa;

            public RsaKey(RSA rsa) { Rsa = rsa; }

            /// <summary>The public key as X.509 SubjectPublicKeyInfo (DER), PCLCrypto's default blob type.</summary>
            public byte[] ExportPublicKey() => Rsa.ExportSubjectPublicKeyInfo();
        }

        private class MacFactory : IMacAlgorithmProviderFactory
        {
            /// <summary>
            /// The algorithm argument is ignored, so every key made here hashes with HMAC-SHA256,
            /// whereas PCLCrypto's MacAlgorithmProvider opens the MAC algorithm asked for.
            /// </summary>
            public IMacAlgorithmProvider OpenAlgorithm(MacAlgorithm algorithm) => new MacProvider();
        }

        private class MacProvider : IMacAlgorithmProvider
        {
            public CryptographicHash CreateHash(byte[] keyMaterial) => new CryptographicHash(keyMaterial);
        }
    }

    public class CryptographicHash
    {
        private readonly IncrementalHash hash;

        internal CryptographicHash(byte[] key)
        {
            hash = IncrementalHash.CreateHMAC(HashAlgorithmName.SHA256, key);
        }

        public void Append(byte[] data) => hash.AppendData(data);

        public byte[] GetValueAndReset() => hash.GetHashAndReset();
    }
}
