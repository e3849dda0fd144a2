/*
 * Tests frmMaps and frmBrowser with a list of three places and checks the markers, route and map
 * URLs built from them; one place has zero coordinates and is expected to be left out. The
 * geocoding tests and the street-list test start GeoServer.ServerGeo on a free loopback port and
 * point the two URL settings at it. Dispose closes every open form, stops the server and reloads
 * the settings, so the changed URLs do not reach later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using NCCQuiz.Classi;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The map windows from the places they are given, and the geocoding and internet check
    /// against the stand-in server of stubs/GeoServer.
    /// </summary>
    public class MappeTests : IDisposable
    {
        /// <summary>
        /// Stays null unless the test called AvviaServer; Dispose checks it before stopping the
        /// server.
        /// </summary>
        private GeoServer.ServerGeo server;

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            if (server != null)
            {
                server.Ferma();
                // Reload throws away the settings values AvviaServer wrote in memory.
                Properties.Settings.Default.Reload();
            }
        }

        /// <summary>
        /// The first place uses commas as decimal separators and the third uses dots; the tests
        /// expect both to read as numbers (45,4664 becomes 45.4664) and the 0,0 place to be
        /// dropped.
        /// </summary>
        private static List<Entity.Vie> Percorso()
        {
            return new List<Entity.Vie>
            {
                new Entity.Vie { IDVia = 1, Nome = "VIA DANTE", Latitude = "45,4664", Longitude = "9,1839" },
                new Entity.Vie { IDVia = 2, Nome = "VIA SENZA POSIZIONE", Latitude = "0", Longitude = "0" },
                new Entity.Vie { IDVia = 3, Nome = "PIAZZA DEL DUOMO", Latitude = "45.4642", Longitude = "9.19" },
            };
        }

        /// <summary>
        /// Starts the stand-in server on a free port and points both settings at it.
        /// </summary>
        private void AvviaServer()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so the server can take that port.
            TcpListener libero = new TcpListener(IPAddress.Loopback, 0);
            libero.Start();
            int porta = ((IPEndPoint)libero.LocalEndpoint).Port;
            libero.Stop();

            server = new GeoServer.ServerGeo();
            server.Avvia(porta);
            // The internet check points at the server root and the geocoding at its
            // REST/v1/Locations path, so both requests reach the same server.
            Properties.Settings.Default["UrlVerificaInternet"] = "http://127.0.0.1:" + porta + "/";
            Properties.Settings.Default["UrlGeocodifica"] = "http://127.0.0.1:" + porta + "/REST/v1/Locations";
        }

        [Fact]
        public void MapsMostraUnMarkerPerLuogoUnitiInOrdine()
        {
            frmMaps form = Ui.Apri(new frmMaps { ListaVie = Percorso() });

            GMapOverlay overlay = Ui.Campo<GMapControl>(form, "gmcMappa").Overlays.Single();
            Assert.Equal(new[] { "VIA DANTE", "PIAZZA DEL DUOMO" }, overlay.Markers.Select(m => m.ToolTipText).ToArray());
            GMapRoute route = overlay.Routes.Single();
            // The route follows the list order with the zero place skipped: two points, first
            // Dante, then Duomo.
            Assert.Equal(new[] { 45.4664, 45.4642 }, route.Points.Select(p => p.Lat).ToArray());
            Assert.Equal(new[] { 9.1839, 9.19 }, route.Points.Select(p => p.Lng).ToArray());
        }

        [Fact]
        public void MapsSenzaLuoghiMostraMilano()
        {
            frmMaps form = Ui.Apri(new frmMaps { ListaVie = null });

            GMapControl mappa = Ui.Campo<GMapControl>(form, "gmcMappa");
            Assert.Empty(mappa.Overlays.Single().Markers);
            // With a null list the single overlay is still present but empty, and the map is
            // centred on 45.4705, 9.1944.
            Assert.Equal(45.4705, mappa.Position.Lat);
            Assert.Equal(9.1944, mappa.Position.Lng);
        }

        [Fact]
        public void BrowserHaIlPercorsoDeiLuoghiInOrdine()
        {
            frmBrowser form = Ui.Apri(new frmBrowser { ListaVie = Percorso() });

            // The directions URL joins each usable place as lat,lng with dots, skipping the zero
            // place as frmMaps does.
            Assert.Equal("https://www.google.com/maps/dir/45.4664,9.1839/45.4642,9.19", Ui.Campo<TextBox>(form, "txtIndirizzo").Text);
        }

        [Fact]
        public void BrowserConUnLuogoLoCerca()
        {
            frmBrowser form = Ui.Apri(new frmBrowser { ListaVie = Percorso().Take(1).ToList() });

            // With a single place the expected URL changes from the dir form to a search query.
            Assert.Equal("https://www.google.com/maps/search/?api=1&query=45.4664,9.1839", Ui.Campo<TextBox>(form, "txtIndirizzo").Text);
        }

        [Fact]
        public void GeocodificaTrovaIlLuogoDelServer()
        {
            AvviaServer();

            // The coordinates are expected back as strings with dots.
            GeoLocalize geo = new Utility().getBingMapsLatLong("VIA DANTE 20121 Milano");

            Assert.Equal("45.4664", geo.Latitude);
            Assert.Equal("9.1839", geo.Longitude);
        }

        [Fact]
        public void GeocodificaDiUnLuogoSconosciutoDaNull()
        {
            AvviaServer();

            // An address the server does not know is expected to yield null rather than an empty
            // result.
            Assert.Null(new Utility().getBingMapsLatLong("VIA INESISTENTE 20100 Milano"));
        }

        [Fact]
        public void MappaDiVieVialiPiazzeApreLaViaScelta()
        {
            Db.Nuova();
            Db.Esegui("INSERT INTO VIEMILANO (Cap, Nome, Latitude, Longitude) VALUES ('20121', 'VIA DANTE', '45.4664', '9.1839')");
            Db.Esegui("INSERT INTO VIEMILANO (Cap, Nome, Latitude, Longitude) VALUES ('20123', 'VIA TORINO', '45.4606', '9.1838')");
            AvviaServer();
            frmAnaVieVialiPiazze form = Ui.Apri(new frmAnaVieVialiPiazze());
            DataGridView dgvVie = Ui.Campo<DataGridView>(form, "dgvVie");

            // The btn column is looked up by name before each click; row 1 is VIA TORINO, whose
            // coordinates must end up in the browser's search URL.
            Ui.Invoca(form, "dgvVie_CellClick", null, new DataGridViewCellEventArgs(dgvVie.Columns["btn"].Index, 1));

            frmBrowser mappa = Application.OpenForms.OfType<frmBrowser>().Single();
            Assert.Equal("https://www.google.com/maps/search/?api=1&query=45.4606,9.1838", Ui.Campo<TextBox>(mappa, "txtIndirizzo").Text);
            mappa.Close();

            // filtered, the grid is bound again and its columns come in another order
            Ui.Campo<TextBox>(form, "txtFilter").Text = "dante";
            // After the "dante" filter only VIA DANTE is left, at row 0, and the click must still
            // read its coordinates despite the new column order.
            Assert.Empty(Ui.Invoca(form, "dgvVie_CellClick", null, new DataGridViewCellEventArgs(dgvVie.Columns["btn"].Index, 0)));
            mappa = Application.OpenForms.OfType<frmBrowser>().Single();
            Assert.Equal("https://www.google.com/maps/search/?api=1&query=45.4664,9.1839", Ui.Campo<TextBox>(mappa, "txtIndirizzo").Text);

            Ui.Campo<TextBox>(form, "txtFilter").Text = "";
            // Clearing the filter is expected to bring back both streets.
            Assert.Equal(2, dgvVie.Rows.Count);
        }
    }
}
