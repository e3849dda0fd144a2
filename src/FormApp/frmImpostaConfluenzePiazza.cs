/*
 * Lets the user pick a square and choose which streets flow into it, by moving streets between a
 * grid of free streets and a grid of streets already linked. Choosing a square in the combo fills
 * both grids through CaricaVie and CaricaPiazzeImpostate. Add and the remove handler each write
 * one PiazzeDettaglio row (square id plus street id) through the BLL, then reload both grids so
 * they match what is stored. The text filter narrows the free grid from the in-memory
 * listaVieDisponibili without a new query, and the map button opens the selected square in a
 * window chosen by a setting. Every BLL object is created for a single call and disposed in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;
using NCCQuiz.BLL;
using NCCQuiz.Classi;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaConfluenzePiazza : Form
    {
        private BLL.Vie objVie;
        /// <summary>
        /// Full list of free streets for the current square. The filter reads from it, so it must
        /// be reloaded whenever the square or its links change.
        /// </summary>
        private List<Entity.Vie> listaVieDisponibili;
        private BLL.Piazze objPiazze;
        private BLL.PiazzeDettaglio objPiazzeDettaglio;
        private List<Entity.Piazze> listaPiazze;
        private List<PiazzaDettaglioVia> listaVieImpostate;
        /// <summary>
        /// Holds the one row that Add or the remove handler inserts or deletes.
        /// </summary>
        private Entity.PiazzeDettaglio itemPiazzeDettaglio;
        private Utility srv;

        #region INITIALIZATION
        public frmImpostaConfluenzePiazza()
        {
            InitializeComponent();
        }

        private void frmImpostaConfluenzePiazza_Load(object sender, EventArgs e)
        {
            CaricaPiazze();
        }
        #endregion

        #region EVENTI
        private void cboPiazze_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new Utility is created for each selection and disposed in the finally block, even
            // when the lookup throws.
            srv = new Utility();

            try
            {
                // Index 0 of the combo is the "Seleziona" placeholder with IDPiazza 0. Setting
                // SelectedIndex = 0 on load fires this handler, and the > 0 test keeps the
                // placeholder from loading any streets; it empties the grids and the free list
                // instead, so no street is added to or removed from square 0.
                if (srv.IsNumericInt((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString()))
                {
                    int IDPiazza = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());
                    if (IDPiazza > 0) 
                    {
                        CaricaVie(IDPiazza);
                        CaricaPiazzeImpostate(IDPiazza);
                    }
                    else
                    {
                        listaVieDisponibili = new List<Entity.Vie>();
                        grdVieDisponibili.DataSource = null;
                        grdVieImpostate.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                srv.Dispose();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // In the demo build both buttons only show a notice and change nothing.
            if (frmMain.DemoVersion)
            {
                MessageBox.Show("Nella versione Demo questa funzione è disabilitata.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                Add();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (frmMain.DemoVersion)
            {
                MessageBox.Show("Nella versione Demo questa funzione è disabilitata.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                objPiazzeDettaglio = new BLL.PiazzeDettaglio();

                try
                {
                    itemPiazzeDettaglio = new Entity.PiazzeDettaglio();
                    if (grdVieImpostate.SelectedRows != null)
                    {
                        int IDPiazza = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());
                        // In the linked grid the street id is in hidden column 1, while Add reads
                        // it from column 0 of the free grid. If no row is selected,
                        // SelectedRows[0] throws and the catch below shows the message.
                        int IDVia = int.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[1].Value.ToString());
                        itemPiazzeDettaglio = new Entity.PiazzeDettaglio();
                        itemPiazzeDettaglio.IDPiazza = IDPiazza;
                        itemPiazzeDettaglio.IDVia = IDVia;
                        // Ret is the count the BLL reports. Any value below 1 is shown as a failed
                        // delete, and the grids are left as they were.
                        int Ret = objPiazzeDettaglio.Delete(itemPiazzeDettaglio);
                        if (Ret < 1) { MessageBox.Show("Errore in fase di cancellazione!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        else
                        {
                            // Both grids are reloaded so the removed street shows up again among
                            // the free ones.
                            CaricaVie(IDPiazza);
                            CaricaPiazzeImpostate(IDPiazza);
                            // GetLastRow returns -1 when the grid has no rows, which happens after
                            // the last linked street is removed, hence the check.
                            int Riga = grdVieImpostate.Rows.GetLastRow(DataGridViewElementStates.None);
                            if (Riga >= 0)
                            {
                                grdVieImpostate.Rows[Riga].Selected = true;
                                grdVieImpostate.FirstDisplayedScrollingRowIndex = Riga;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objPiazzeDettaglio.Dispose();
                }
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty filter shows all the free streets again.
            if (txtFilter.Text.Length < 1)
            { grdVieDisponibili.DataSource = listaVieDisponibili; }
            else
            {
                try
                {
                    // Only the typed text is uppercased, so typing "rom" looks for "ROM" inside
                    // Nome, with a case-sensitive match against the stored names. The matches are
                    // copied into a new list, so the grid binds to that list and
                    // listaVieDisponibili stays complete.
                    var items = from n in listaVieDisponibili
                                where n.Nome.Contains(txtFilter.Text.ToUpper())
                                select n;
                    List<Entity.Vie> list = new List<Entity.Vie>();
                    foreach (Entity.Vie v in items)
                    {
                        list.Add(v);
                    }
                    grdVieDisponibili.DataSource = list;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnMappaPiazza_Click(object sender, EventArgs e)
        {
            // The value of setting 1 picks the map window: 1 opens frmBrowser, 2 opens frmMaps,
            // and any other value opens nothing.
            Entity.Setting itemSetting = frmMain.listSetting.Where(s => s.IDSetting == 1).Last();
            if (itemSetting != null)
            {
                Entity.Piazze p = (Entity.Piazze)cboPiazze.SelectedItem;
                List<Entity.Vie> lVie = new List<Entity.Vie>();
                // Both map windows take a ListaVie, so the square is wrapped as a single Vie
                // record that carries its id, name and coordinates.
                Entity.Vie rec = new Entity.Vie();
                rec.IDVia = p.IDPiazza;
                rec.Nome = p.Nome;
                rec.Latitude = p.Latitude;
                rec.Longitude = p.Longitude;
                lVie.Add(rec);

                switch (itemSetting.Value)
                {
                    case 1: //WebBrowser 
                        frmBrowser bws = new frmBrowser();
                        // The map window becomes a child of the same MDI parent as this form.
                        bws.MdiParent = this.MdiParent;
                        bws.Text = "Mappa: ";
                        bws.ListaVie = lVie;
                        bws.Show();
                        break;
                    case 2: //Google Maps
                        frmMaps mp = new frmMaps();
                        mp.MdiParent = this.MdiParent;
                        mp.Text = "Mappa: ";
                        mp.ListaVie = lVie;
                        mp.Show();
                        break;
                }
            }
        }
        #endregion

        #region METODI
        private void grdVieDisponibili_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the free grid inserts the selected street through Add.
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void CaricaPiazzeImpostate(int IDPiazza)
        {
            // A local of its own, so the object of an add or removal that reloads the list is the
            // one their finally disposes.
            BLL.PiazzeDettaglio objPiazzeDettaglio = new BLL.PiazzeDettaglio();

            try
            {
                listaVieImpostate = new List<PiazzaDettaglioVia>();
                listaVieImpostate = objPiazzeDettaglio.getPiazzeImpostate(IDPiazza);
                grdVieImpostate.DataSource = listaVieImpostate;

                // Only the name column (index 2) is shown, 390 pixels wide. These indexes follow
                // the column order of the bound type, and the remove handler reads the street id
                // from hidden column 1.
                grdVieImpostate.Columns[0].Visible = false;
                grdVieImpostate.Columns[1].Visible = false;
                grdVieImpostate.Columns[2].Width = 390;
                grdVieImpostate.Columns[3].Visible = false;
                grdVieImpostate.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objPiazzeDettaglio.Dispose();
            }
        }

        private void CaricaPiazze()
        {
            objPiazze = new BLL.Piazze();
            listaPiazze = new List<Entity.Piazze>();


            try
            {
                // Items are added one at a time instead of being bound through DataSource, so the
                // placeholder can come first.
                listaPiazze = objPiazze.getPiazze();
                objPiazze.Dispose();

                // The combo shows Nome. Its items are the Piazze objects themselves, which the
                // handlers read back through SelectedItem.
                cboPiazze.ValueMember = "IDPiazza";
                cboPiazze.DisplayMember = "Nome";
                Entity.Piazze item = new Entity.Piazze();
                item.IDPiazza = 0;
                item.Nome = "Seleziona";
                cboPiazze.Items.Add(item);

                foreach (Entity.Piazze p in listaPiazze)
                {
                    cboPiazze.Items.Add(p);
                }
                cboPiazze.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objPiazze.Dispose();
            }
        }

        private void CaricaVie(int IDPiazza)
        {
            objVie = new BLL.Vie();
            
            try
            {
                listaVieDisponibili = new List<Entity.Vie>();
                // The BLL returns the streets not yet linked to this square, and the grid binds
                // directly to that list.
                listaVieDisponibili = objVie.getVieDsiponibiliPerPiazza(IDPiazza);
                grdVieDisponibili.DataSource = listaVieDisponibili;

                // Same layout as the linked grid: only column 2, the name, is visible. Add reads
                // the street id from hidden column 0.
                grdVieDisponibili.Columns[0].Visible = false;
                grdVieDisponibili.Columns[1].Visible = false;
                grdVieDisponibili.Columns[2].Width = 390;
                grdVieDisponibili.Columns[3].Visible = false;
                grdVieDisponibili.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objVie.Dispose();
            }       
        }

        private void Add()
        {
            objPiazzeDettaglio = new BLL.PiazzeDettaglio();

            try
            {
                itemPiazzeDettaglio = new Entity.PiazzeDettaglio();
                if (grdVieDisponibili.SelectedRows != null)
                {
                    int IDPiazza = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());
                    int IDVia = int.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    itemPiazzeDettaglio.IDPiazza = IDPiazza;
                    itemPiazzeDettaglio.IDVia = IDVia;
                    // A Ret below 1 is shown as a failed insert, and no reload is done.
                    int Ret = objPiazzeDettaglio.Insert(itemPiazzeDettaglio);
                    if (Ret < 1) { MessageBox.Show("Errore in fase di inserimento!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    else 
                    {
                        // The free list is reloaded without the added street before the filter is
                        // cleared. Clearing the text fires TextChanged, which binds that same list.
                        CaricaVie(IDPiazza);
                        CaricaPiazzeImpostate(IDPiazza);
                        // Focus goes back to the filter box so the next street can be typed right
                        // away.
                        txtFilter.Text = "";
                        txtFilter.Focus();

                        // The last row of the reloaded linked grid is selected and scrolled into
                        // view.
                        int Riga = grdVieImpostate.Rows.Count - 1;
                        grdVieImpostate.Rows[Riga].Selected = true;
                        grdVieImpostate.FirstDisplayedScrollingRowIndex = Riga;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objPiazzeDettaglio.Dispose();
            }
        }
        #endregion

    }
}
