using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;

namespace torretra.Lock.IShareIt
{
    /// <summary>
    /// Implementation of IEncryptionService using AES-128
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EncryptionService : IEncryptionService
    {
        /// <summary>
        /// Encrypt data using the given key
        /// </summary>
        /// <param name="Data">Data to encrypted</param>
        /// <param name="Key">Key used for encryption</param>
        /// <returns>Encrypted data</returns>
        public byte[] Encrypt(byte[] Data, byte[] Key)
        {
            var managedAes = new AesManaged
            {
                Key = Key,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.None
            };
            using (managedAes)
            using (ICryptoTransform Transform = managedAes.CreateEncryptor())
                return Transform.TransformFinalBlock(Data, 0, Data.Length);
        }

        /// <summary>
        /// Decrypt data using the given key
        /// </summary>
        /// <param name="Data">Data to decryped</param>
        /// <param name="Key">Key used for decryption</param>
        /// <returns>Decrypted data</returns>
        public byte[] Decrypt(byte[] Data, byte[] Key)
        {
            var managedAes = new AesManaged
            {
                Key = Key,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.None
            };
            using (managedAes)
            using (ICryptoTransform Transform = managedAes.CreateDecryptor())
                return Transform.TransformFinalBlock(Data, 0, Data.Length);
        }
    }
}
