/*
 * Displays a list of Vie items in a read-only, full-row-select grid. The caller must set ListaVie
 * before the form loads, because the Load handler binds the grid once and leaves it empty when the
 * list is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizPercorsiDettaglio : Form
    {
        private List<Vie> _ListaVie = null;
        public frmQuizPercorsiDettaglio()
        {
            InitializeComponent();
        }        
        public List<Vie> ListaVie { set { _ListaVie = value; } }
        private void frmQuizPercorsiDettaglio_Load(object sender, EventArgs e)
        {
            if (_ListaVie != null)
            {
                grdViePercorso.DataSource = _ListaVie;
                // Columns are addressed by position, so this needs the bound Vie type to expose at
                // least five public properties. Only the third stays visible, headed "Percorso".
                grdViePercorso.Columns[0].Visible = false;
                grdViePercorso.Columns[1].Visible = false;
                grdViePercorso.Columns[2].Width = 370;
                grdViePercorso.Columns[2].HeaderText = "Percorso";
                grdViePercorso.Columns[3].Visible = false;
                grdViePercorso.Columns[4].Visible = false;
            }
        }
    }
}
