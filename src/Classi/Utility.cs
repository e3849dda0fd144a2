using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Xml;
using NCCQuiz.Entity;
using NCCQuiz.Properties;

namespace NCCQuiz.Classi
{
    /// <summary>
    /// Helpers shared by the forms. The addresses of the internet check and of the geocoding
    /// service are settings (app.config).
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// True when the page of the setting UrlVerificaInternet answers.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Settings.Default.UrlVerificaInternet);
                request.Timeout = 5000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsNumericInt(string value)
        {
            int numero;
            return int.TryParse(value, out numero);
        }

        /// <summary>
        /// Asks the geocoding service of the setting UrlGeocodifica for the address and returns the
        /// first point found, or null when the service finds none.
        /// </summary>
        public GeoLocalize getBingMapsLatLong(string address)
        {
            string url = Settings.Default.UrlGeocodifica;
            url += (url.Contains("?") ? "&" : "?") + "q=" + Uri.EscapeDataString(address) + "&o=xml";

            XmlDocument doc = new XmlDocument();
            using (WebClient client = new WebClient())
            {
                doc.LoadXml(client.DownloadString(url));
            }

            XmlNodeList punti = doc.GetElementsByTagName("Point");
            if (punti.Count == 0)
                return null;

            GeoLocalize geo = new GeoLocalize();
            foreach (XmlNode nodo in punti[0].ChildNodes)
            {
                if (nodo.LocalName == "Latitude")
                    geo.Latitude = nodo.InnerText;
                else if (nodo.LocalName == "Longitude")
                    geo.Longitude = nodo.InnerText;
            }
            return geo;
        }

        /// <summary>
        /// Reads the coordinates of a place, written with ',' or '.' whatever the culture. False
        /// when either is missing or not a number, or both are 0 (a place with no position).
        /// </summary>
        public static bool getCoordinate(string latitude, string longitude, out double lat, out double lng)
        {
            lng = 0;
            if (!double.TryParse((latitude ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                || !double.TryParse((longitude ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out lng))
                return false;
            return lat != 0 || lng != 0;
        }

        /// <summary>
        /// Draws count distinct IDDomanda of the list at random (all of them, shuffled, when the
        /// list is shorter).
        /// </summary>
        public List<int> getDomandeEsame(List<Domande> domande, int count)
        {
            List<int> ids = new List<int>();
            foreach (Domande d in domande)
                ids.Add(d.IDDomanda);

            Random rnd = new Random();
            List<int> estratte = new List<int>();
            while (estratte.Count < count && ids.Count > 0)
            {
                int i = rnd.Next(ids.Count);
                estratte.Add(ids[i]);
                ids.RemoveAt(i);
            }
            return estratte;
        }

        public void Dispose()
        {
        }
    }
}
