using System;
using torretra.Framework.Lock.IShareIt;
using Xunit;

namespace torretra.Tests.Locks
{
    public class EncryptionServiceTests
    {
        // FIPS-197 appendix C.1: AES-128 on one block, as the iShareIt lock frames are sealed.
        [Fact]
        public void EncryptsAndDecryptsOneAesBlock()
        {
            var key = Convert.FromHexString("000102030405060708090a0b0c0d0e0f");
            var plain = Convert.FromHexString("00112233445566778899aabbccddeeff");
            var service = new EncryptionService();

            var sealedBlock = service.Encrypt(plain, key);

            Assert.Equal("69c4e0d86a7b0430d8cdb78070b4c55a", Convert.ToHexString(sealedBlock).ToLowerInvariant());
            Assert.Equal(plain, service.Decrypt(sealedBlock, key));
        }
    }
}
