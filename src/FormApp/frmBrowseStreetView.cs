using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using NCCQuiz.Classi;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmBrowseStreetView : Form
    {
        /// <summary>
        /// One street to show; when null the streets of listaVia are listed. Both are read once
        /// in Load.
        /// </summary>
        public Vie itemVia { get; set; }
        public List<Vie> listaVia { get; set; }

        public frmBrowseStreetView()
        {
            InitializeComponent();
        }

        private void frmBrowseStreetView_Load(object sender, EventArgs e)
        {
            try
            {
                List<Vie> vie = new List<Vie>();
                if (itemVia != null)
                    vie.Add(itemVia);
                else if (listaVia != null)
                    vie.AddRange(listaVia);

                // Streets with no position ("0"/"0" or empty) have no Street View and are left out.
                List<Vie> vieConPosizione = new List<Vie>();
                double lat, lng;
                foreach (Vie via in vie)
                    if (Utility.getCoordinate(via.Latitude, via.Longitude, out lat, out lng))
                        vieConPosizione.Add(via);

                lstVie.DisplayMember = "Nome";
                lstVie.DataSource = vieConPosizione;
                MostraStreetView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lstVie_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostraStreetView();
        }

        /// <summary>
        /// Opens the Google Street View address of the chosen street.
        /// </summary>
        private void MostraStreetView()
        {
            Vie via = lstVie.SelectedItem as Vie;
            double lat, lng;

            if (via == null || !Utility.getCoordinate(via.Latitude, via.Longitude, out lat, out lng))
                return;

            txtIndirizzo.Text = "https://www.google.com/maps/@?api=1&map_action=pano&viewpoint="
                + lat.ToString(CultureInfo.InvariantCulture) + "," + lng.ToString(CultureInfo.InvariantCulture);
            wbStreetView.Navigate(txtIndirizzo.Text);
        }
    }
}
