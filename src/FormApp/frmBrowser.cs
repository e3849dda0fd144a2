using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using NCCQuiz.Classi;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmBrowser : Form
    {
        /// <summary>
        /// Set this before showing the form; Load reads it once. Null or empty shows Milan.
        /// </summary>
        public List<Vie> ListaVie { get; set; }

        public frmBrowser()
        {
            InitializeComponent();
        }

        private void frmBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                txtIndirizzo.Text = getIndirizzoMappa();
                wbMappa.Navigate(txtIndirizzo.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Google Maps address of the places with a position: one place is searched by its
        /// coordinates, several are joined in their order as a route.
        /// </summary>
        private string getIndirizzoMappa()
        {
            List<string> punti = new List<string>();
            double lat, lng;

            if (ListaVie != null)
                foreach (Vie via in ListaVie)
                    if (Utility.getCoordinate(via.Latitude, via.Longitude, out lat, out lng))
                        punti.Add(lat.ToString(CultureInfo.InvariantCulture) + "," + lng.ToString(CultureInfo.InvariantCulture));

            if (punti.Count == 0)
                return "https://www.google.com/maps/@45.4705,9.1944,13z";

            if (punti.Count == 1)
                return "https://www.google.com/maps/search/?api=1&query=" + punti[0];

            return "https://www.google.com/maps/dir/" + string.Join("/", punti.ToArray());
        }
    }
}
