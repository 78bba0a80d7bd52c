using System.IO;
using Xunit;

namespace RallaDor.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void LicenceCheckRefusesWithoutKeyOrReadableFile()
        {
            LIC lic = new LIC();
            // No product id exists: the key library's refusal comes back, never "0".
            Assert.Equal(new SavLicLib.SavLicMain().LastError, lic.ReadSoftIntoSavLicRec("5012"));

            // A licence file is not decrypted, so no remark 1905/1906 is read from it.
            string licFile = Path.GetTempFileName();
            File.WriteAllLines(licFile, new[] { "header", "REM104 1905" });
            lic.ReadFileIntoSavLicRec(licFile);
            Assert.Null(lic.Remarks);
            Assert.Equal("", lic.LicNo);
        }
    }
}
