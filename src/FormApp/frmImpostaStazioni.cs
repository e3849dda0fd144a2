/*
 * Lets the user assign a road to a station and clear that assignment. On load, CaricaStazioni
 * fills the combo with a "Seleziona" placeholder followed by the stations, and CaricaVie binds
 * every road to the left grid. Picking a station calls CaricaVieImpostate, which loads that
 * station's roads into listaVieImpostate and the right grid. The ">" and "<" buttons write the
 * station's IDVia through UpdateStazione, using the selected road's ID or 0. Only after a
 * successful write do they edit listaVieImpostate and rebind the right grid. The text box filters
 * the left grid by road name.
 */
namespace NCCQuiz.FormApp
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using NCCQuiz.BLL;
    using NCCQuiz.Classi;
    using NCCQuiz.Entity;
    #endregion

    public partial class frmImpostaStazioni : Form
    {
        Utility srv;
        BLL.Vie objVie;
        List<Entity.Vie> listaVieDisponibili; // lista vie della app
        BLL.Stazioni objStazioni;
        List<Entity.Stazioni> listaStazioni;
        Entity.Vie itemVie;
        /// <summary>
        /// Roads of the selected station. CaricaVieImpostate replaces it on each real selection,
        /// and the add and remove handlers edit it after a successful update.
        /// </summary>
        List<Entity.Vie> listaVieImpostate;
        
        #region FormEvents
        public frmImpostaStazioni()
        {
            InitializeComponent();
        }

        private void frmImpostaStazioni_Load(object sender, EventArgs e)
        {
            CaricaStazioni();
            CaricaVie();
        }
        #endregion

        #region ComboBoxEvents
        private void cboStazione_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "Seleziona" placeholder with IDStazione 0, so only a real station
            // loads its assigned roads; the placeholder empties the grid, so no road of another
            // station is left to remove.
            if (cboStazione.SelectedIndex > 0)
            {
                // Every combo item is an Entity.Stazioni, the placeholder included, so the cast
                // yields the station whose roads are loaded.
                int IDStazione = int.Parse((cboStazione.SelectedItem as Entity.Stazioni).IDStazione.ToString());
                CaricaVieImpostate(IDStazione);
            }
            else
            {
                grdVieImpostate.DataSource = null;
            }
        }
        #endregion

        #region ButtonEvents
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A station holds at most one road: while the right grid shows any row, adding is
            // refused.
            if (grdVieImpostate.Rows.Count > 0)
            {
                MessageBox.Show("Via già impostata!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            objStazioni = new BLL.Stazioni();
            try
            {
                itemVie = new Entity.Vie();
                // With no row selected, SelectedRows[0] throws, and the catch below shows the
                // message.
                if (grdVieDisponibili.SelectedRows != null)
                {
                    int myIDStazione = int.Parse((cboStazione.SelectedItem as Entity.Stazioni).IDStazione.ToString());
                    // Cells[0] is read as the road ID and Cells[2] as its name, matching the
                    // column CaricaVie leaves visible.
                    int myIDVia = int.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string myDesc = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    itemVie.IDVia = myIDVia;
                    itemVie.Nome = myDesc;
                    Entity.Stazioni recordStazione = new Entity.Stazioni();
                    recordStazione.IDStazione = myIDStazione;
                    recordStazione.IDVia = myIDVia;
                    // The station record carries only the station ID and the new road ID. A result
                    // below 1 is taken as failure, leaving the list and grid untouched.
                    int ret = objStazioni.UpdateStazione(recordStazione);
                    if (ret < 1)
                    {
                        MessageBox.Show("Errore in fase di inserimento!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        listaVieImpostate.Add(itemVie);
                        // A copy is bound: bound again, the same list keeps its old current row,
                        // which a removed street may have left out of range.
                        grdVieImpostate.DataSource = null;
                        grdVieImpostate.DataSource = new List<Entity.Vie>(listaVieImpostate);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                // Each click creates its own BLL.Stazioni and disposes it here, whether the update
                // succeeded, failed or threw.
                objStazioni.Dispose();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // An empty right grid has no assignment to clear, so nothing is sent.
            if (grdVieImpostate.Rows.Count < 1)
            {
                return;
            }
            objStazioni = new BLL.Stazioni();
            try
            {
                itemVie = new Entity.Vie();
                if (grdVieImpostate.SelectedRows != null)
                {
                    int myIDStazione = int.Parse((cboStazione.SelectedItem as Entity.Stazioni).IDStazione.ToString()); 
                    int myIDVia = int.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string myDesc = grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[2].Value.ToString();
                    itemVie.IDVia = myIDVia;
                    itemVie.Nome = myDesc;
                    Entity.Stazioni recordDB = new Entity.Stazioni();
                    recordDB.IDStazione = myIDStazione;
                    // Writing IDVia 0 through the same update used by add detaches the road from
                    // the station.
                    recordDB.IDVia = 0;
                    int ret = objStazioni.UpdateStazione(recordDB);
                    if (ret < 1)
                    {
                        MessageBox.Show("Errore in fase di inserimento!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // Every entry with the removed ID is dropped, so duplicates cannot linger
                        // in the grid.
                        listaVieImpostate.RemoveAll(v => v.IDVia == myIDVia);
                        grdVieImpostate.DataSource = null;
                        // As in add, a fresh copy is bound so the grid does not keep a current row
                        // past the end of the shortened list.
                        grdVieImpostate.DataSource = new List<Entity.Vie>(listaVieImpostate);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStazioni.Dispose();
            }

        }
        #endregion
        #region TextBoxEvents

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty box shows every road again.
            if (txtFilter.Text.Length < 1)
            {
                grdVieDisponibili.DataSource = listaVieDisponibili;
                return;
            }
            try
            {
                // The typed text is upper-cased but Contains stays case-sensitive, so "roma"
                // becomes "ROMA" and matches "VIA ROMA" but not "Via Roma". listaVieDisponibili
                // itself is never narrowed.
                IEnumerable<Entity.Vie> query = listaVieDisponibili.Where(n => n.Nome.Contains(txtFilter.Text.ToUpper()));
                // The matches are copied into a new list, so the grid binds to a concrete list
                // rather than a lazy query.
                List<Entity.Vie> lista = new List<Entity.Vie>();
                foreach (Entity.Vie s in query)
                {
                    lista.Add(s);
                }
                grdVieDisponibili.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region CustomPrivateMethods
        private void CaricaStazioni()
        {
            objStazioni = new BLL.Stazioni();
            listaStazioni = new List<Entity.Stazioni>();
            try
            {
                listaStazioni = objStazioni.getStazioni();

                objStazioni.Dispose();
                // Items are added to Items directly, not through DataSource, so DisplayMember
                // makes the combo show each station's Descrizione.
                cboStazione.ValueMember = "IDStazione";
                cboStazione.DisplayMember = "Descrizione";

                // The placeholder gets IDStazione 0 and goes in first, so index 0 is never a real
                // station.
                Entity.Stazioni itemStazione = new Entity.Stazioni();
                itemStazione.IDStazione = 0;
                itemStazione.Descrizione = "Seleziona";
                cboStazione.Items.Add(itemStazione);

                // Add item
                foreach (Entity.Stazioni a in listaStazioni)
                {
                    cboStazione.Items.Add(a);
                }
                // This raises SelectedIndexChanged, which loads nothing for index 0.
                cboStazione.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objStazioni.Dispose();
            }
        }

        private void CaricaVie()
        {
            // BLL.Vie is used only for this one load and is disposed in the finally block.
            objVie = new BLL.Vie();
            try
            {
                listaVieDisponibili = new List<Entity.Vie>();
                listaVieDisponibili = objVie.getVie();
                // The full list is bound here, and the filter handler rebinds this same list when
                // the box is emptied.
                grdVieDisponibili.DataSource = listaVieDisponibili;
                // Columns exist only after binding. All are hidden except the third, the road
                // name, which is widened to 330 so it fills most of the grid.
                grdVieDisponibili.Columns[0].Visible = false;
                grdVieDisponibili.Columns[1].Visible = false;
                grdVieDisponibili.Columns[2].Width = 330;
                grdVieDisponibili.Columns[3].Visible = false;
                grdVieDisponibili.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objVie.Dispose();
            }
        }

        private void CaricaVieImpostate(int IDStazione)
        {
            objStazioni = new BLL.Stazioni();
            try
            {
                listaVieImpostate = new List<Entity.Vie>();
                // The list returned for the station is kept as listaVieImpostate, so later adds
                // and removes edit this same instance.
                listaVieImpostate = objStazioni.getViaStazione(IDStazione);
                grdVieImpostate.DataSource = listaVieImpostate;
                // The same column layout as the left grid, so both grids show only the road name.
                grdVieImpostate.Columns[0].Visible = false;
                grdVieImpostate.Columns[1].Visible = false;
                grdVieImpostate.Columns[2].Width = 330;
                grdVieImpostate.Columns[3].Visible = false;
                grdVieImpostate.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Disposed even when the load throws, so the catch only has to report the error.
                objStazioni.Dispose();
            }
        }
        #endregion
    }
}
