/*
 * Encrypts and decrypts byte arrays, each call taking a caller-supplied key.
 */
namespace torretra.Framework.Lock.IShareIt
{
    public interface IEncryptionService
    {
        byte[] Encrypt(byte[] Data, byte[] Key);
        byte[] Decrypt(byte[] Data, byte[] Key);
    }
}
