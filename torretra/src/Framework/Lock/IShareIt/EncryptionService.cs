/*
 * Encrypts and decrypts raw byte blocks with AES in ECB mode and no padding, creating and
 * disposing a new cipher object on every call.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;

namespace torretra.Framework.Lock.IShareIt
{
    [ExcludeFromCodeCoverage]
    public class EncryptionService : IEncryptionService
    {
        /// <summary>
        /// Without padding, Data must be a whole number of 16-byte AES blocks and Key a valid AES
        /// key length, or the cipher throws. The output has the same length as the input.
        /// </summary>
        public byte[] Encrypt(byte[] Data, byte[] Key)
        {
            AesManaged Rijndael = new AesManaged
            {
                Key = Key,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.None
            };

            using (Rijndael)
            using (ICryptoTransform Transform = Rijndael.CreateEncryptor())
                return Transform.TransformFinalBlock(Data, 0, Data.Length);
        }
            
        /// <summary>
        /// Mirrors Encrypt with the same settings, so Decrypt(Encrypt(d, k), k) returns d.
        /// </summary>
        public byte[] Decrypt(byte[] Data, byte[] Key)
        {
            AesManaged Rijndael = new AesManaged
            {
                Key = Key,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.None
            };  
                
            using (Rijndael)
            using (ICryptoTransform Transform = Rijndael.CreateDecryptor())
                return Transform.TransformFinalBlock(Data, 0, Data.Length);
        }
    }
}
