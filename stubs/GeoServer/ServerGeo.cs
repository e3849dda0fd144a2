// Plain stand-in for two web hosts the program calls, served on 127.0.0.1 (see README.md):
// - the geocoding service of Utility.getBingMapsLatLong (Bing Maps REST "Locations", setting
//   UrlGeocodifica): GET .../REST/v1/Locations?q=<address>&o=xml answers in that service's XML
//   response format, from a small place list of its own; an address naming none of them gives a
//   response with no Location;
// - the page of Utility.IsConnectedToInternet (setting UrlVerificaInternet): any other path
//   answers 200.
// Usage: mono GeoServer.exe PORT
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace GeoServer
{
    public class ServerGeo
    {
        // Streets and squares of Milan: name as the program writes it (capitals), latitude, longitude.
        private static readonly string[,] Luoghi =
        {
            { "PIAZZA DEL DUOMO", "45.4642", "9.1900" },
            { "PIAZZA DELLA SCALA", "45.4674", "9.1897" },
            { "PIAZZA CORDUSIO", "45.4655", "9.1863" },
            { "VIA DANTE", "45.4664", "9.1839" },
            { "PIAZZA CADORNA", "45.4682", "9.1762" },
            { "VIA TORINO", "45.4606", "9.1838" },
            { "CORSO VITTORIO EMANUELE II", "45.4653", "9.1933" },
            { "PIAZZA SAN BABILA", "45.4664", "9.1980" },
            { "CORSO VENEZIA", "45.4706", "9.2005" },
            { "CORSO BUENOS AIRES", "45.4793", "9.2110" },
            { "PIAZZA DELLA REPUBBLICA", "45.4801", "9.2003" },
            { "PIAZZA DUCA D'AOSTA", "45.4846", "9.2038" },
            { "CORSO DI PORTA TICINESE", "45.4562", "9.1812" },
        };

        private HttpListener listener;

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8089;
            new ServerGeo().Avvia(porta);
            Console.WriteLine("GeoServer in ascolto su http://127.0.0.1:" + porta + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Avvia(int porta)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            listener.Start();

            Thread thread = new Thread(Ascolta);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Ferma()
        {
            listener.Close();
        }

        private void Ascolta()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed by Ferma
                }

                string testo = "OK";
                string tipo = "text/plain";
                if (context.Request.Url.AbsolutePath.EndsWith("/Locations", StringComparison.OrdinalIgnoreCase))
                {
                    testo = Risposta(context.Request.QueryString["q"] ?? "");
                    tipo = "application/xml";
                }

                byte[] dati = new UTF8Encoding(false).GetBytes(testo);
                context.Response.StatusCode = 200;
                context.Response.ContentType = tipo + "; charset=utf-8";
                context.Response.ContentLength64 = dati.Length;
                context.Response.OutputStream.Write(dati, 0, dati.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The service's response to a query: the first place of the list whose name the query
        /// contains (case ignored) as its one Location, or none.
        /// </summary>
        private static string Risposta(string query)
        {
            StringBuilder risorse = new StringBuilder();
            int trovati = 0;
            for (int i = 0; i < Luoghi.GetLength(0) && trovati == 0; i++)
            {
                if (query.ToUpperInvariant().Contains(Luoghi[i, 0]))
                {
                    string nome = Luoghi[i, 0] + ", Milano";
                    risorse.Append("<Location><Name>" + nome + "</Name>"
                        + "<Point><Latitude>" + Luoghi[i, 1] + "</Latitude><Longitude>" + Luoghi[i, 2] + "</Longitude></Point>"
                        + "<EntityType>Address</EntityType>"
                        + "<Address><AddressLine>" + Luoghi[i, 0] + "</AddressLine><AdminDistrict>Lombardia</AdminDistrict>"
                        + "<CountryRegion>Italia</CountryRegion><FormattedAddress>" + nome + "</FormattedAddress>"
                        + "<Locality>Milano</Locality></Address>"
                        + "<Confidence>High</Confidence><MatchCode>Good</MatchCode></Location>");
                    trovati++;
                }
            }

            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<Response xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\""
                + " xmlns=\"http://schemas.microsoft.com/search/local/ws/rest/v1\">"
                + "<StatusCode>200</StatusCode><StatusDescription>OK</StatusDescription>"
                + "<AuthenticationResultCode>ValidCredentials</AuthenticationResultCode>"
                + "<ResourceSets><ResourceSet><EstimatedTotal>" + trovati + "</EstimatedTotal>"
                + "<Resources>" + risorse + "</Resources></ResourceSet></ResourceSets></Response>";
        }
    }
}
