/*
 * Shows a list of places on a map, read once from ListaVie when the form loads. Each place whose
 * coordinates Utility.getCoordinate accepts becomes a red marker, with its name as tooltip. The
 * same accepted points, in list order, also form the route "Percorso". The single overlay "Vie"
 * then decides the view: it is fitted to the markers, or Milan is shown at zoom 13 when none were
 * placed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using NCCQuiz.Classi;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmMaps : Form
    {
        /// <summary>
        /// Set this before showing the form; Load reads it once. Null or empty shows Milan.
        /// </summary>
        public List<Vie> ListaVie { get; set; }

        public frmMaps()
        {
            InitializeComponent();
        }

        private void frmMaps_Load(object sender, EventArgs e)
        {
            try
            {
                GMapOverlay overlayVie = new GMapOverlay("Vie");
                // Holds the accepted points in the same order as the markers, so the route follows
                // the order of ListaVie.
                List<PointLatLng> punti = new List<PointLatLng>();
                double lat, lng;

                // A marker per place with a position, named as the place; in their order they
                // make the route.
                if (ListaVie != null)
                    foreach (Vie via in ListaVie)
                        if (Utility.getCoordinate(via.Latitude, via.Longitude, out lat, out lng))
                        {
                            PointLatLng punto = new PointLatLng(lat, lng);
                            GMarkerGoogle marker = new GMarkerGoogle(punto, GMarkerGoogleType.red);
                            marker.ToolTipText = via.Nome;
                            overlayVie.Markers.Add(marker);
                            punti.Add(punto);
                        }

                // A route needs at least two points: with one accepted place only its marker is
                // shown.
                if (punti.Count > 1)
                    overlayVie.Routes.Add(new GMapRoute(punti, "Percorso"));

                gmcMappa.Overlays.Add(overlayVie);

                // Also falls back when ListaVie has entries but every one was rejected by
                // getCoordinate.
                if (!gmcMappa.ZoomAndCenterMarkers("Vie"))
                {
                    gmcMappa.Position = new PointLatLng(45.4705, 9.1944);
                    gmcMappa.Zoom = 13;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
