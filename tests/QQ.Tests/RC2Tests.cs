/*
 * Checks the RC2_ wrapper in its string, byte array and file forms: data encrypted by one instance
 * decrypts with a new instance built from the same key, text results are Base64, a wrong key or
 * non-Base64 input fails with a plain Exception whose message has a fixed prefix, and only the
 * leading part of a long key matters.
 */
using System;
using System.IO;
using System.Text;
using QQ.Bussiness;
using Xunit;

namespace QQ.Tests
{
    public class RC2Tests
    {
        [Fact]
        public void Text_RoundTripsAsBase64WithTheConstructorsKey()
        {
            string encrypted = new RC2_("key", "iv").Encrypt("白萝卜 abc");
            Assert.NotEmpty(Convert.FromBase64String(encrypted));
            Assert.Equal("白萝卜 abc", new RC2_("key", "iv").Decrypt(encrypted));
            // Two parameterless instances must round-trip, so that constructor gives the same key
            // each time.
            Assert.Equal("白萝卜", new RC2_().Decrypt(new RC2_().Encrypt("白萝卜")));
        }

        [Fact]
        public void Decrypt_WrongKeyOrNotBase64_ThrowsOwnException()
        {
            string encrypted = new RC2_("right key").Encrypt("白萝卜");
            // Assert.Throws matches the exact type, so a derived exception such as a
            // CryptographicException would fail the test.
            Exception wrongKey = Assert.Throws<Exception>(() => new RC2_("wrong key").Decrypt(encrypted));
            Assert.StartsWith("在文件解密的时候出现错误", wrongKey.Message);
            Exception notBase64 = Assert.Throws<Exception>(() => new RC2_().Decrypt("not Base64!"));
            Assert.StartsWith("在文件解密的时候出现错误", notBase64.Message);
        }

        [Fact]
        public void Key_LongerThanKeySize_IsCut()
        {
            // The keys differ only in their 17th character, so decryption succeeds only if keys
            // are cut to 16 characters.
            string encrypted = new RC2_("0123456789abcdefA").Encrypt("白萝卜");
            Assert.Equal("白萝卜", new RC2_("0123456789abcdefB").Decrypt(encrypted));
        }

        [Fact]
        public void Bytes_RoundTrip()
        {
            byte[] source = Encoding.UTF8.GetBytes("白萝卜 abc");
            byte[] encrypted = new RC2_("key").Encrypt(source);
            Assert.NotEqual(source, encrypted);
            Assert.Equal(source, new RC2_("key").Decrypt(encrypted));
            // 0xFF and a lone 0x80 are not valid UTF-8, so a match shows the byte form does no
            // text conversion.
            byte[] binary = { 0x00, 0xFF, 0x80, 0xC3 };
            Assert.Equal(binary, new RC2_("key").Decrypt(new RC2_("key").Encrypt(binary)));
        }

        [Fact]
        public void Files_RoundTripReplacingTheOutput()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string plain = Path.Combine(folder, "plain.txt");
            string encrypted = Path.Combine(folder, "encrypted.bin");
            string decrypted = Path.Combine(folder, "decrypted.txt");
            File.WriteAllText(plain, "白萝卜 abc");
            // The output file starts as 500 x characters, longer than the result, so a leftover
            // tail would show Decrypt writing over it rather than replacing it.
            File.WriteAllText(decrypted, new string('x', 500));
            try
            {
                new RC2_("key").Encrypt(plain, encrypted);
                Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(encrypted));
                new RC2_("key").Decrypt(encrypted, decrypted);
                Assert.Equal("白萝卜 abc", File.ReadAllText(decrypted));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
