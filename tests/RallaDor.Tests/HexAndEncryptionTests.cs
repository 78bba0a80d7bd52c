/*
 * Checks that VbU and VbUx map characters 0 to 255 to single bytes and two-digit hex in both
 * directions. It also checks that clsEndn's AES text methods round-trip accented text, and that on
 * failure they return an empty string with LastError set.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace RallaDor.Tests
{
    public class HexAndEncryptionTests
    {
        [Fact]
        public void CharactersAbove127KeepTheirCodeThroughHexAndBytes()
        {
            byte[] allBytes = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            // C, é and ÿ are code points 0x43, 0xE9 and 0xFF, so each must become one byte's hex,
            // not a UTF-8 pair.
            Assert.Equal("43e9ff", VbU.ConvHex("C\u00e9\u00ff"));
            Assert.Equal("43e9ff", VbUx.ConvHex("C\u00e9\u00ff"));
            Assert.Equal("C\u00e9\u00ff", VbUx.HexToAscii(VbUx.ConvHex("C\u00e9\u00ff")));
            Assert.Equal(allBytes, VbU.StringToByteArray(VbU.ByteArrayToString(allBytes)));
            Assert.Equal(allBytes, VbUx.StringToByteArray(VbUx.ByteArrayToString(allBytes)));
        }

        [Fact]
        public void AesTextRoundTripsAndFailuresAreReported()
        {
            // clsEndn is internal to the program.
            object endn = Activator.CreateInstance(typeof(frmMain).Assembly.GetType("clsEndn"), true);
            // Methods are found by name and invoked through reflection; get_LastError is the
            // getter of the LastError property.
            Func<string, object[], string> call = (name, args) => (string)endn.GetType().GetMethod(name).Invoke(endn, args);
            const string key = "0123456789abcdef";

            string hex = call("AES_Encrypt2HexStr", new object[] { "caf\u00e9 cr\u00e8me", key });
            Assert.Equal("caf\u00e9 cr\u00e8me", call("AES_Decrypt2AscStr", new object[] { hex, key }));
            Assert.Equal("", call("get_LastError", new object[0]));

            // A nine-character key is not a valid AES key length, so encryption must fail and set
            // LastError.
            Assert.Equal("", call("AES_Encrypt2HexStr", new object[] { "text", "short key" }));
            Assert.NotEqual("", call("get_LastError", new object[0]));
            // Thirty hex digits make 15 bytes, less than one 16-byte AES block, so decryption must
            // fail.
            Assert.Equal("", call("AES_Decrypt2AscStr", new object[] { hex.Substring(0, 30), key }));
            Assert.NotEqual("", call("get_LastError", new object[0]));
        }
    }
}
