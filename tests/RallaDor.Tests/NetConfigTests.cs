/*
 * Saves network settings through clsConfigDbNet, then checks two things. The network form must
 * show the saved settings. clsGoogleUtil, with a local geocoding listener running on port 18089,
 * must return an address for a valid key and report REQUEST_DENIED for an empty one.
 */
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SavMobApiSvc.Models;
using Xunit;

namespace RallaDor.Tests
{
    public class NetConfigTests
    {
        private static void SaveNetSettings(string apiKey)
        {
            clsLogs.CreateAppDataFolder();
            // PROXY_APPLICABLE is false, so clsGoogleUtil sends requests directly; the other proxy
            // fields serve only the form check.
            clsConfigDbNet config = new clsConfigDbNet(0) { GOGLE_API_KEY = apiKey, PROXY_SERVER = "proxy.local", PROXY_PORTNO = "3128", PROXY_APPLICABLE = false, PROXY_BYPASSONLOCAL = true };
            config.Save();
        }

        [Fact]
        public void NetConfigFormShowsSavedSettings()
        {
            SaveNetSettings("key-123");
            using (frmNetConfig form = new frmNetConfig())
            {
                FormAccess.Click(form, "frmNetConfig_Load");
                Assert.Equal("key-123", FormAccess.Control<TextBox>(form, "txtGogleApiKey").Text);
                Assert.Equal("proxy.local", FormAccess.Control<TextBox>(form, "txtProxyServer").Text);
                Assert.Equal("3128", FormAccess.Control<TextBox>(form, "txtProxyServerPort").Text);
                Assert.False(FormAccess.Control<CheckBox>(form, "chkProxyApplicable").Checked);
                Assert.True(FormAccess.Control<CheckBox>(form, "chkBypassProxyOnLocal").Checked);
            }
        }

        /// <summary>
        /// Runs the listener's Main on a background thread that ends with the test process. It then
        /// polls the port up to 100 times at 100 ms, about ten seconds, until a TCP connect
        /// succeeds, and returns silently if none does.
        /// </summary>
        private static void StartStandIn()
        {
            new Thread(() => GeocodeStandIn.Program.Main(new[] { "18089" })) { IsBackground = true }.Start();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", 18089)) { return; }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        [Fact]
        public void ApiKeyTestGetsAnAddressAndReportsADenial()
        {
            StartStandIn();
            SaveNetSettings("key-123");
            clsGoogleUtil util = new clsGoogleUtil();
            // 28.6139, 77.2090 is nearest Connaught Place at 28.6315, 77.2167, about 1.96 km north
            // and 0.75 km east, so about 2.1 km. That is over the 0.5 km cut-off, so the distance
            // is prefixed.
            Assert.Equal("2.1 km from Connaught Place, New Delhi, Delhi 110001, India", util.GetAddressFromGeoCode("28.6139", "77.2090"));
            Assert.Equal("", util.LastError);

            // clsGoogleUtil reads a new clsConfigDbNet on each call, so the resaved empty key
            // takes effect on the same object. The denial comes back as "" with the status first
            // in LastError.
            SaveNetSettings("");
            Assert.Equal("", util.GetAddressFromGeoCode("28.6139", "77.2090"));
            Assert.StartsWith("REQUEST_DENIED", util.LastError);
        }
    }
}
