using System;
using System.Reflection;
using System.Security.Cryptography;
using Xunit;

namespace ShutterTests
{
    // One class, so that no two tests touch the shared Shutter.Status at once.
    public class ShutterTests
    {
        // A code as a licence issuer makes it, with the class's own private Encrypt.
        // Only texts that are no law's licence code are ever encrypted here.
        static string Code(string text) =>
            (string)typeof(Shutter.Shutter)
                .GetMethod("Encrypt", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { text });

        [Fact]
        public void RefusesCodesThatAreNoLicence()
        {
            var shutter = new Shutter.Shutter();

            Assert.Null(shutter.bot(Code("001NOT_A_LICENSE")));
            Assert.Null(shutter.bot(Code("010NOT_A_LICENSE")));
            Assert.Null(Shutter.Shutter.Status);
        }

        [Fact]
        public void MalformedCodesThrow()
        {
            var shutter = new Shutter.Shutter();

            Assert.Throws<FormatException>(() => shutter.bot("not base64!"));
            Assert.Throws<CryptographicException>(() => shutter.bot("AAAA"));
            Assert.Throws<ArgumentOutOfRangeException>(() => shutter.bot(Code("01")));
        }
    }
}
