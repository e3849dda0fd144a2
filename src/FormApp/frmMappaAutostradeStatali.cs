/*
 * Draws roads on a map in one of two ways, chosen once when the form loads. With Mode 0 it reads
 * every road and its points through BLL.Strade and adds one route per road. With any other Mode it
 * places a blue marker for each entry of PointsStrade. Utility.getCoordinate turns each point's
 * stored latitude and longitude into numbers, and any point it rejects is skipped. Everything goes
 * into the single overlay "Strade", which is then used to fit the view.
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
    public partial class frmMappaAutostradeStatali : Form
    {
        /// <summary>
        /// Lives only for the duration of Load: it is created there and disposed in its finally
        /// block.
        /// </summary>
        private BLL.Strade objStrade;

        /// <summary>
        /// 0: every road with its points as a route; 1: the points of PointsStrade as markers.
        /// Both are read once in Load.
        /// </summary>
        public int Mode { get; set; }
        /// <summary>
        /// Read only when Mode is not 0; null there leaves the overlay empty, so the Milan view is
        /// shown.
        /// </summary>
        public List<StradePoints> PointsStrade { get; set; }

        public frmMappaAutostradeStatali()
        {
            InitializeComponent();
        }

        private void frmMappaAutostradeStatali_Load(object sender, EventArgs e)
        {
            // Created outside the try so the finally can always dispose it. An exception from this
            // constructor is not caught here.
            objStrade = new BLL.Strade();
            try
            {
                GMapOverlay overlayStrade = new GMapOverlay("Strade");
                double lat, lng;

                if (Mode == 0)
                {
                    foreach (Entity.Strade strada in objStrade.getStrade())
                    {
                        // A road whose points are all rejected still gets a route, built from an
                        // empty point list.
                        List<PointLatLng> punti = new List<PointLatLng>();
                        foreach (StradePoints punto in objStrade.getPoints(strada.IDStrada))
                            if (Utility.getCoordinate(punto.Latitude, punto.Longitude, out lat, out lng))
                                punti.Add(new PointLatLng(lat, lng));

                        overlayStrade.Routes.Add(new GMapRoute(punti, strada.Descrizione));
                    }
                }
                else if (PointsStrade != null)
                {
                    foreach (StradePoints punto in PointsStrade)
                        if (Utility.getCoordinate(punto.Latitude, punto.Longitude, out lat, out lng))
                        {
                            GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(lat, lng), GMarkerGoogleType.blue);
                            marker.ToolTipText = punto.Luogo;
                            overlayStrade.Markers.Add(marker);
                        }
                }

                // ZoomAndCenterMarkers finds the overlay by the id given to its constructor, so it
                // must be added first and the two strings must match.
                gmcMappa.Overlays.Add(overlayStrade);

                // Routes alone (Mode 0) or no points: the view is Milan at a regional zoom.
                if (!gmcMappa.ZoomAndCenterMarkers("Strade"))
                {
                    gmcMappa.Position = new PointLatLng(45.4705, 9.1944);
                    gmcMappa.Zoom = 8;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after the error message too, so the data object is released on every path
                // through the try.
                objStrade.Dispose();
            }
        }
    }
}
