namespace SavMobApiSvc.Models
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using Newtonsoft.Json.Linq;
    using RallaDor;

    /// <summary>
    /// Reverse geocoding through Google's Geocoding API, with the API key and proxy saved through
    /// clsConfigDbNet. The service's address is the appSetting GeocodeApiUrl, Google's by default.
    /// </summary>
    public class clsGoogleUtil
    {
        public string LastError { get; set; } = "";

        /// <summary>
        /// Returns the first result's formatted_address. For any other status, or an exception,
        /// it returns "" and keeps the reason in LastError.
        /// </summary>
        public string GetAddressFromGeoCode(string latitude, string longitude)
        {
            string sAddress = "";
            LastError = "";
            try
            {
                clsConfigDbNet oConfigDbNet = new clsConfigDbNet(0);
                string sUrl = ConfigurationManager.AppSettings["GeocodeApiUrl"] ?? "https://maps.googleapis.com/maps/api/geocode/json";
                sUrl = sUrl + "?latlng=" + Uri.EscapeDataString(latitude) + "," + Uri.EscapeDataString(longitude) + "&key=" + Uri.EscapeDataString(oConfigDbNet.GOGLE_API_KEY);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sUrl);
                if (oConfigDbNet.PROXY_APPLICABLE)
                {
                    WebProxy proxy = new WebProxy(oConfigDbNet.PROXY_SERVER + ":" + oConfigDbNet.PROXY_PORTNO, oConfigDbNet.PROXY_BYPASSONLOCAL);
                    proxy.Credentials = new NetworkCredential(oConfigDbNet.PROXY_UID, oConfigDbNet.PROXY_PWD);
                    request.Proxy = proxy;
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    JObject reply = JObject.Parse(reader.ReadToEnd());
                    string sStatus = (string)reply["status"];
                    if (sStatus == "OK")
                    {
                        sAddress = (string)reply["results"][0]["formatted_address"];
                    }
                    else
                    {
                        LastError = sStatus + ": " + (string)reply["error_message"];
                    }
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message.ToString();
            }
            return sAddress;
        }
    }
}
