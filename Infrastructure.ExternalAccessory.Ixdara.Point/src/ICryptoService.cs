/*
 * Contract for asynchronous key generation and for decrypting an encrypted MAC key string.
 */
using System.Threading.Tasks;

namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public interface ICryptoService
    {
        Task<string> GenerateKeys();

        string Decrypt(string encryptedMacKey);

    }
}
