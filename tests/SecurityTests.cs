/*
 * Exercises Security's string and file encryption: round trips, which key differences are ignored,
 * failure on a wrong key, and file output that fully replaces the target's old content.
 */
using System.IO;
using System.Security.Cryptography;
using Xunit;

namespace Bralerio.Shared.VMGold.MI.Tests
{
    public class SecurityTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so no Security state carries over
        /// between tests.
        /// </summary>
        readonly Security security = new Security();

        [Fact]
        public void EncryptionRoundTrips()
        {
            string des = security.Encrypt("key", "policy 17");
            // Encrypt and Encrypt64 must give the same text, and Decrypt64 must reverse Encrypt,
            // so both are expected to share one scheme. Equal outputs also require the encryption
            // to be deterministic.
            Assert.Equal(des, security.Encrypt64("key", "policy 17"));
            Assert.Equal("policy 17", security.Decrypt64("key", des));

            Assert.Equal("policy 17", security.Decrypt256("key", security.Encrypt256("key", "policy 17")));
        }

        [Fact]
        public void KeysIgnoreCaseSpacesAndExtraLength()
        {
            Assert.Equal(security.Encrypt("KEY", "x"), security.Encrypt(" key ", "x"));
            // Only the first eight characters of the trimmed, case-folded key count, so the
            // trailing XYZ changes nothing. The 256 variant below keeps 24 characters.
            Assert.Equal(security.Encrypt("ABCDEFGH", "x"), security.Encrypt("abcdefghXYZ", "x"));

            Assert.Equal(security.Encrypt256("KEY", "x"), security.Encrypt256(" key ", "x"));
            Assert.Equal(security.Encrypt256("ABCDEFGHIJKLMNOPQRSTUVWX", "x"), security.Encrypt256("abcdefghijklmnopqrstuvwxYZ", "x"));
        }

        [Fact]
        public void WrongKeyFailsToDecrypt()
        {
            Assert.Throws<CryptographicException>(() => security.Decrypt256("other", security.Encrypt256("key", "policy 17")));
            Assert.Throws<CryptographicException>(() => security.Decrypt("other", security.Encrypt("key", "policy 17")));
        }

        [Fact]
        public void FileRoundTrips()
        {
            string plain = Path.GetTempFileName();
            string encrypted = Path.GetTempFileName();
            string decrypted = Path.GetTempFileName();
            try
            {
                File.WriteAllText(plain, "Premium schedule for policy 17");
                // Both targets are first filled past the output's length. Output that did not
                // replace the old content would leave trailing x characters behind and fail the
                // exact comparison.
                File.WriteAllText(encrypted, new string('x', 100));
                File.WriteAllText(decrypted, new string('x', 100));
                security.EncryptFile256("key", plain, encrypted);
                security.DecryptFile256("key", encrypted, decrypted);

                Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(encrypted));
                Assert.Equal("Premium schedule for policy 17", File.ReadAllText(decrypted));
            }
            finally
            {
                File.Delete(plain);
                File.Delete(encrypted);
                File.Delete(decrypted);
            }
        }
    }
}
