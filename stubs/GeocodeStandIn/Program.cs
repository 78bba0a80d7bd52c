// Stand-in for Google's Geocoding service (reverse geocoding in JSON), which can't be had here.
// It listens on 127.0.0.1 at the port given as its argument and answers
// .../json?latlng=LAT,LNG&key=KEY in the service's reply form: REQUEST_DENIED when the key is
// missing, INVALID_REQUEST when latlng does not parse or lies out of range, else OK with an
// address computed from the coordinates: the distance to the nearest of a few places it holds.
namespace GeocodeStandIn
{
    using System;
    using System.Globalization;
    using System.Net;
    using System.Text;
    using Newtonsoft.Json.Linq;

    public static class Program
    {
        private static readonly (string Name, double Lat, double Lng)[] Places =
        {
            ("Connaught Place, New Delhi, Delhi 110001, India", 28.6315, 77.2167),
            ("Apollo Bandar, Colaba, Mumbai, Maharashtra 400001, India", 18.9220, 72.8347),
            ("MG Road, Bengaluru, Karnataka 560001, India", 12.9756, 77.6050),
            ("Trafalgar Square, London WC2N 5DN, UK", 51.5080, -0.1281),
            ("Times Square, New York, NY 10036, USA", 40.7580, -73.9855),
            ("Bennelong Point, Sydney NSW 2000, Australia", -33.8568, 151.2153),
        };

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Geocoding stand-in on http://127.0.0.1:" + port + "/maps/api/geocode/json");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes(Answer(context.Request.QueryString["latlng"], context.Request.QueryString["key"]).ToString());
                context.Response.ContentType = "application/json; charset=UTF-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static JObject Answer(string latlng, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return new JObject { ["results"] = new JArray(), ["status"] = "REQUEST_DENIED", ["error_message"] = "You must use an API key to authenticate each request." };
            }
            string[] parts = (latlng ?? "").Split(',');
            double lat = 0, lng = 0;
            if (parts.Length != 2
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lng)
                || Math.Abs(lat) > 90 || Math.Abs(lng) > 180)
            {
                return new JObject { ["results"] = new JArray(), ["status"] = "INVALID_REQUEST", ["error_message"] = "Invalid request. Invalid 'latlng' parameter." };
            }
            string nearest = "";
            double nearestKm = double.MaxValue;
            foreach (var place in Places)
            {
                double km = DistanceKm(lat, lng, place.Lat, place.Lng);
                if (km < nearestKm)
                {
                    nearestKm = km;
                    nearest = place.Name;
                }
            }
            string address = nearestKm < 0.5 ? nearest : nearestKm.ToString("0.0", CultureInfo.InvariantCulture) + " km from " + nearest;
            JObject result = new JObject
            {
                ["formatted_address"] = address,
                ["geometry"] = new JObject { ["location"] = new JObject { ["lat"] = lat, ["lng"] = lng } },
            };
            return new JObject { ["results"] = new JArray(result), ["status"] = "OK" };
        }

        // Great-circle distance on a sphere of the earth's mean radius.
        private static double DistanceKm(double lat1, double lng1, double lat2, double lng2)
        {
            double rad = Math.PI / 180;
            double a = Math.Pow(Math.Sin((lat2 - lat1) * rad / 2), 2)
                + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Pow(Math.Sin((lng2 - lng1) * rad / 2), 2);
            return 2 * 6371.0 * Math.Asin(Math.Sqrt(a));
        }
    }
}
