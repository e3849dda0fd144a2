/*
 * Shows a read-only grid of the Vie list passed in through ListaVie; on load the list is bound,
 * columns 0, 1, 3 and 4 are hidden, and column 2 is widened and headed "Confluenze".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizPiazzeDettaglio : Form
    {
        public frmQuizPiazzeDettaglio()
        {
            InitializeComponent();
        }

        private List<Vie> _ListaVie = null;
        /// <summary>
        /// Set this before the form is shown, because the list is read only once, in Load.
        /// </summary>
        public List<Vie> ListaVie { set { _ListaVie = value; } }


        private void frmQuizPiazzeDettaglio_Load(object sender, EventArgs e)
        {
            // If no list was set, the grid stays empty.
            if (_ListaVie != null)
            {
                grdViePercorso.DataSource = _ListaVie;
                // Indexing up to column 4 needs the bound Vie type to produce at least five
                // columns.
                grdViePercorso.Columns[0].Visible = false;
                grdViePercorso.Columns[1].Visible = false;
                grdViePercorso.Columns[2].Width = 355;
                grdViePercorso.Columns[2].HeaderText = "Confluenze";
                grdViePercorso.Columns[3].Visible = false;
                grdViePercorso.Columns[4].Visible = false;
            }
        }
    }
}
