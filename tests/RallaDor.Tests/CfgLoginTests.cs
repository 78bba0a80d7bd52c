/*
 * Checks that clsCfgLogin accepts admin/admin and that a password differing only in letter case
 * sets IsLoginOk back to false.
 */
using Xunit;

namespace RallaDor.Tests
{
    public class CfgLoginTests
    {
        [Fact]
        public void RightPairLogsInAndWrongPasswordDoesNot()
        {
            clsCfgLogin.CheckCfgLogin("admin", "admin");
            Assert.True(clsCfgLogin.IsLoginOk);
            clsCfgLogin.CheckCfgLogin("admin", "Admin");
            Assert.False(clsCfgLogin.IsLoginOk);
        }
    }
}
