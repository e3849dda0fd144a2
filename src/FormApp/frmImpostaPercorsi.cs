/*
 * Lets the user pick a route and edit which streets belong to it. Loading the form fills the route
 * combo with a "Seleziona" placeholder at index 0, followed by the routes sorted by id. Picking a
 * real route loads every street into the left grid and the route's own streets into the right
 * grid. Add and remove each write one route-street link through BLL.PercorsiDettaglio and then
 * reload the grids, while a text filter narrows the left grid from a cached full list. Two buttons
 * reread the route's streets and open them in a map form or a Street View form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.BLL;
using NCCQuiz.Entity;
using NCCQuiz.Classi;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaPercorsi : Form
    {
        /// <summary>
        /// Used only to fetch the route list in CaricaPercorsi, and disposed straight after that
        /// call.
        /// </summary>
        private BLL.Percorsi objPercorsi;
        private List<Entity.Percorsi> listaPercorsi;

        private BLL.Vie objVie;
        /// <summary>
        /// Full, unfiltered street list for the current route. txtFilter_TextChanged always filters
        /// this list, never the grid's current contents, and binds it back when the filter is
        /// emptied.
        /// </summary>
        private List<Entity.Vie> listaVieDisponibili;

        /// <summary>
        /// Bound to the right-hand grid and replaced on every CaricaVieImpostate call.
        /// </summary>
        private List<PercorsiDettaglioVia> listaVieImpostate;

        /// <summary>
        /// Created fresh and disposed on every route change.
        /// </summary>
        private Utility srv;

        /// <summary>
        /// Assigned by CaricaVieImpostate and not disposed there, so btnMappaSView_Click can call
        /// it later. It stays null until a real route has been chosen.
        /// </summary>
        private BLL.PercorsiDettaglio objPercorsiDettaglio;
        /// <summary>
        /// Scratch record reused by every insert and delete. Only IDPercorso, Ordine (always 0) and
        /// IDVia are filled.
        /// </summary>
        private Entity.PercorsiDettaglio itemPercorsiDettaglio;

        public frmImpostaPercorsi()
        {
            InitializeComponent();
        }

        private void frmImpostaPercorsi_Load(object sender, EventArgs e)
        {
            CaricaPercorsi();
        }

        /// <summary>
        /// Combo items are Entity.Percorsi objects shown through their Percorso property. The
        /// placeholder with id 0 is always at index 0, so any index of 1 or more is a real route;
        /// both map buttons rely on this.
        /// </summary>
        private void CaricaPercorsi()
        {
            objPercorsi = new BLL.Percorsi();
            listaPercorsi = new List<Entity.Percorsi>();
            try
            {
                listaPercorsi = objPercorsi.getPercorsi();
                objPercorsi.Dispose();

                cboPercorsi.ValueMember = "IDPercorso";
                cboPercorsi.DisplayMember = "Percorso";

                Entity.Percorsi itemPercorsi = new Entity.Percorsi();
                itemPercorsi.IDPercorso = 0;
                itemPercorsi.Percorso = "Seleziona";
                cboPercorsi.Items.Add(itemPercorsi);

                // Routes are added in ascending id order, whatever order getPercorsi returns them
                // in.
                foreach (Entity.Percorsi item in listaPercorsi.OrderBy(o => o.IDPercorso))
                {
                    cboPercorsi.Items.Add(item);
                }
                // Setting the index raises SelectedIndexChanged, which empties the grids for the
                // placeholder.
                cboPercorsi.SelectedIndex = 0;
                // Focus goes to the filter box so the user can start typing a street name at once.
                txtFilter.Focus();
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the whole street list to the left grid and caches it in listaVieDisponibili for
        /// the filter.
        /// </summary>
        private void CaricaVie (int Percorso)
        {
            objVie = new BLL.Vie();
            try
            {
                listaVieDisponibili = new List<Entity.Vie>();
                listaVieDisponibili = objVie.getVie();               

                grdVieDisponibili.DataSource = listaVieDisponibili;
                // Of the first five columns only the third is shown, 330 pixels wide. The indices
                // assume the bound type exposes at least five columns in this order.
                grdVieDisponibili.Columns[0].Visible = false;
                grdVieDisponibili.Columns[1].Visible = false;
                grdVieDisponibili.Columns[2].Width = 330;
                grdVieDisponibili.Columns[3].Visible = false;
                grdVieDisponibili.Columns[4].Visible = false;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objVie.Dispose();
            }
        }

        /// <summary>
        /// Same column layout for the route's own streets. The field objPercorsiDettaglio is kept
        /// alive here rather than disposed.
        /// </summary>
        private void CaricaVieImpostate(int Percorso)
        {
            objPercorsiDettaglio = new BLL.PercorsiDettaglio();
            try
            {
                listaVieImpostate = new List<PercorsiDettaglioVia>();
                listaVieImpostate = objPercorsiDettaglio.getPercorsiImpostati(Percorso);

                grdVieImpostate.DataSource = listaVieImpostate;
                grdVieImpostate.Columns[0].Visible = false;
                grdVieImpostate.Columns[1].Visible = false;
                grdVieImpostate.Columns[2].Width = 330;
                grdVieImpostate.Columns[3].Visible = false;
                grdVieImpostate.Columns[4].Visible = false;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Add()
        {
            // With no row selected there is nothing to add; this check also keeps SelectedRows[0]
            // below in range.
            if (grdVieDisponibili.SelectedRows.Count < 1) return;

            // A local: CaricaVieImpostate keeps its own object in the field, for btnMappaSView.
            BLL.PercorsiDettaglio objPercorsiDettaglio = new BLL.PercorsiDettaglio();
            try
            {
                itemPercorsiDettaglio = new Entity.PercorsiDettaglio();
                if (grdVieDisponibili.SelectedRows != null)
                {
                    int idPercorso = int.Parse((cboPercorsi.SelectedItem as Entity.Percorsi).IDPercorso.ToString());
                    // The street id is read from the first cell of the selected left-grid row.
                    int idVia = int.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());

                    itemPercorsiDettaglio.IDPercorso = idPercorso;
                    // Ordine is always written as 0; this form never sets a street's position.
                    itemPercorsiDettaglio.Ordine = 0;
                    itemPercorsiDettaglio.IDVia = idVia;

                    int ret = objPercorsiDettaglio.Insert(itemPercorsiDettaglio);
                    // An Insert result below 1 counts as failure, and the grids are not reloaded.
                    if (ret < 1)
                    {
                        MessageBox.Show("Errore in fase di inserimento!");
                    }
                    else
                    {
                        CaricaVieImpostate(idPercorso);
                        // Clearing the text fires TextChanged, which shows the full street list
                        // again.
                        txtFilter.Text = "";
                        txtFilter.Focus();

                        // After a successful insert, the last row of the reloaded right grid is
                        // selected and scrolled into view.
                        int Riga = grdVieImpostate.Rows.Count - 1;
                        grdVieImpostate.Rows[Riga].Selected = true;
                        grdVieImpostate.FirstDisplayedScrollingRowIndex = Riga;
                    }
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objPercorsiDettaglio.Dispose();
            }
        }

        /// <summary>
        /// Runs both when the user picks a route and when CaricaPercorsi sets index 0.
        /// </summary>
        private void cboPercorsi_SelectedIndexChanged(object sender, EventArgs e)
        {
            srv = new Utility();
            try
            {
                // The id's string form is checked with IsNumericInt before it is parsed.
                if (srv.IsNumericInt((cboPercorsi.SelectedItem as Entity.Percorsi).IDPercorso.ToString()))
                {
                    int idPercorso = int.Parse((cboPercorsi.SelectedItem as Entity.Percorsi).IDPercorso.ToString());
                    // Only a positive id loads the two grids; choosing the placeholder empties them
                    // and the street list, so no street is added to or removed from route 0.
                    if (idPercorso > 0)
                    { 
                        CaricaVie(idPercorso);
                        CaricaVieImpostate(idPercorso);
                    }
                    else
                    {
                        // The cache is reset too, so a later empty filter binds an empty list
                        // instead of the previous route's streets.
                        listaVieDisponibili = new List<Entity.Vie>();
                        grdVieDisponibili.DataSource = null;
                        grdVieImpostate.DataSource = null;
                    }
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                srv.Dispose();
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty filter shows the full street list again.
            if (txtFilter.Text.Length < 1) { grdVieDisponibili.DataSource = listaVieDisponibili; return; }

            try
            {
                // Contains is case-sensitive, so the typed text is uppercased first. For example,
                // typing "roma" matches a name containing "ROMA" but not one containing "Roma".
                // Each keystroke filters the full cached list again from scratch.
                var result = from n in listaVieDisponibili
                             where n.Nome.Contains(txtFilter.Text.ToUpper())
                             select n;

                // The matches are copied into a concrete list, so the grid binds to real data
                // rather than to the deferred query.
                List<Entity.Vie> results = new List<Entity.Vie>();
                foreach (var item in result)
                {
                    results.Add(item);
                }
                grdVieDisponibili.DataSource = results;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // In demo mode the message replaces the write, and nothing is inserted.
            if (frmMain.DemoVersion)
                MessageBox.Show("Nella versione Demo questa funzione è disabilitata.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                Add();
        }

        /// <summary>
        /// Works like Add, but on the right grid. A Delete result below 1 counts as failure. On
        /// success both grids are reloaded.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (frmMain.DemoVersion)
                MessageBox.Show("Nella versione Demo questa funzione è disabilitata.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // A local, as in Add.
                BLL.PercorsiDettaglio objPercorsiDettaglio = new BLL.PercorsiDettaglio();
                try
                {
                    itemPercorsiDettaglio = new Entity.PercorsiDettaglio();
                    if (grdVieImpostate.SelectedRows != null)
                    {
                        int idPercorso = int.Parse((cboPercorsi.SelectedItem as Entity.Percorsi).IDPercorso.ToString());
                        // Here the street id comes from the second cell of the selected right-grid
                        // row, not the first.
                        int idVia = int.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[1].Value.ToString());

                        itemPercorsiDettaglio = new Entity.PercorsiDettaglio();
                        itemPercorsiDettaglio.IDPercorso = idPercorso;
                        itemPercorsiDettaglio.Ordine = 0;
                        itemPercorsiDettaglio.IDVia = idVia;

                        int ret = objPercorsiDettaglio.Delete(itemPercorsiDettaglio);
                        if (ret < 1)
                        {
                            MessageBox.Show("Errore in fase di cancellazione!");
                        }
                        else
                        {
                            CaricaVie(idPercorso);
                            CaricaVieImpostate(idPercorso);

                            // GetLastRow returns -1 when no rows are left, for example after
                            // removing the route's only street, so the selection step is skipped.
                            int Riga = grdVieImpostate.Rows.GetLastRow(DataGridViewElementStates.None);
                            if (Riga >= 0)
                            {
                                grdVieImpostate.Rows[Riga].Selected = true;
                                grdVieImpostate.FirstDisplayedScrollingRowIndex = Riga;
                            }
                        }
                    }
                }
                catch (Exception msg)
                {
                    MessageBox.Show(msg.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                finally
                {
                    objPercorsiDettaglio.Dispose();
                }
            }
        }

        /// <summary>
        /// Pressing Enter on the left grid calls Add directly for the selected street.
        /// </summary>
        private void grdVieDisponibili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                Add();
            }
        }

        /// <summary>
        /// Rereads the route's streets from the data layer instead of using listaVieImpostate,
        /// copies them into Entity.Vie items and opens a viewer chosen by the setting with id 1.
        /// </summary>
        private void btnMappaPercorso_Click(object sender, EventArgs e)
        {
            if (cboPercorsi.SelectedIndex < 1) return;

            // Carico il formato di default
            Entity.Setting itemSetting = frmMain.listSetting.Where(s => s.IDSetting == 1).Last();

            BLL.PercorsiDettaglio objPercorsiDettaglio = new BLL.PercorsiDettaglio();
            try
            {
                List<PercorsiDettaglioVia> listaPercorsi = new List<PercorsiDettaglioVia>();

                int idPercorso = int.Parse((cboPercorsi.SelectedItem as Entity.Percorsi).IDPercorso.ToString());
                listaPercorsi = objPercorsiDettaglio.getPercorsiImpostati(idPercorso);

                Entity.Vie itemVia;
                List<Entity.Vie> listaVie = new List<Entity.Vie>();
                foreach (PercorsiDettaglioVia item in listaPercorsi)
                {
                    itemVia = new Entity.Vie();
                    itemVia.IDVia = item.IDVia;
                    itemVia.Nome = item.Nome;
                    itemVia.Latitude = item.Latitude;
                    itemVia.Longitude = item.Longitude;
                    listaVie.Add(itemVia);
                }

                if (itemSetting != null)
                {
                    // A value of 1 opens frmBrowser, 2 opens frmMaps, and any other value opens
                    // nothing. If several settings have id 1, Last picks the final one.
                    switch (itemSetting.Value)
                    {
                        case 1:
                            frmBrowser fBrowser = new frmBrowser();
                            // Either viewer opens as a child of this form's MDI parent, not of
                            // this form.
                            fBrowser.MdiParent = this.MdiParent;
                            fBrowser.Text = "Mappa Confluenze: ";
                            fBrowser.ListaVie = listaVie;
                            fBrowser.Show();
                            break;
                        case 2:
                            frmMaps fMaps = new frmMaps();
                            fMaps.MdiParent = this.MdiParent;
                            fMaps.Text = "Mappa Confluenze: ";
                            fMaps.ListaVie = listaVie;
                            fMaps.Show();
                            break;
                    }
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objPercorsiDettaglio.Dispose();
            }


        }

        /// <summary>
        /// Unlike the other map button, this one reuses the field object left by CaricaVieImpostate
        /// and has no exception handling of its own.
        /// </summary>
        private void btnMappaSView_Click(object sender, EventArgs e)
        {
            // objPercorsiDettaglio is only assigned once CaricaVieImpostate has run. Until then
            // this button does nothing. Index 0 is the "Seleziona" placeholder.
            if (cboPercorsi.SelectedIndex < 1 || objPercorsiDettaglio == null) return;

            List<PercorsiDettaglioVia> listaPercorsi = new List<PercorsiDettaglioVia>();

            int idPercorso = int.Parse((cboPercorsi.SelectedItem as Entity.Percorsi).IDPercorso.ToString());
            listaPercorsi = objPercorsiDettaglio.getPercorsiImpostati(idPercorso);

            Entity.Vie itemVia;
            List<Entity.Vie> listaVie = new List<Entity.Vie>();
            foreach (PercorsiDettaglioVia item in listaPercorsi)
            {
                // A street is skipped only when both latitude and longitude are the string "0". A
                // street with just one coordinate equal to "0" is still passed on.
                if (item.Latitude.Equals("0") && item.Longitude.Equals("0")) continue;

                itemVia = new Entity.Vie();
                itemVia.IDVia = item.IDVia;
                itemVia.Nome = item.Nome;
                itemVia.Latitude = item.Latitude;
                itemVia.Longitude = item.Longitude;
                listaVie.Add(itemVia);
            }

            frmBrowseStreetView fSView = new frmBrowseStreetView();
            fSView.MdiParent = this.MdiParent;
            fSView.itemVia = null;
            fSView.listaVia = listaVie;
            fSView.Text = "Streetview Vie";
            fSView.Show();
        }
    }
}
