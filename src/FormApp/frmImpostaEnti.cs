/*
 * Lets the user link streets to entities. Picking an entity type in the combo loads that type's
 * entities into dgvEnti, and entering an entity row loads its linked streets into dgvVieImpostate,
 * while the full street list in dgvVieDisponibili can be filtered by name. The > button or Enter
 * in the street grid calls Add, which writes the entity with the selected street's IDVia through
 * BLL.Enti.UpdateEnte; the < button calls Remove, which writes it back with IDVia 0. Each load or
 * update creates its BLL object in a field, disposes it in finally and reports any exception in a
 * message box. Grid columns are set up by position after every bind, so the column order of
 * Entity.Enti and Entity.Vie must match those indexes.
 */
using NCCQuiz.Classi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaEnti : Form
    {
        /// <summary>
        /// Created at each combo selection change and disposed in that handler's finally block.
        /// </summary>
        Utility srv;
        BLL.TipoEnte objTipoEnte;
        List<Entity.TipoEnte> listaTipoEnte;

        BLL.Vie objVie;
        /// <summary>
        /// Full street list loaded once on Load; the filter always queries this list, so it must
        /// keep every street and never be replaced by a filtered one.
        /// </summary>
        List<Entity.Vie> listaVieDisponibili;
        Entity.Vie itemVie;

        BLL.Enti objEnti;
        List<Entity.Enti> listaEnti;
        /// <summary>
        /// Streets linked to the entity last entered in dgvEnti; it is null until an entity is
        /// entered, which is why Add creates it when needed before adding to it.
        /// </summary>
        List<Entity.Vie> listaVieImpostate;
        /// <summary>
        /// Built fresh for each UpdateEnte call, carrying only EnteID, TipoEnteID and IDVia.
        /// </summary>
        Entity.Enti itemEnte;

        public frmImpostaEnti()
        {
            InitializeComponent();
        }

        private void frmImpostaEnti_Load(object sender, EventArgs e)
        {
            // Types load first; selecting the placeholder at index 0 fires SelectedIndexChanged,
            // but its ID 0 loads no entities, so the entity grid starts empty.
            CaricaTipoEnte();
            CaricaVie();
        }

        #region Carica Dati

        private void CaricaTipoEnte()
        {
            objTipoEnte = new BLL.TipoEnte();
            listaTipoEnte = new List<Entity.TipoEnte>();
            try
            {
                listaTipoEnte = objTipoEnte.getTipoEnte();
                objTipoEnte.Dispose();

                cboTipoEnte.ValueMember = "TipoEnteID";
                cboTipoEnte.DisplayMember = "Descrizione";

                // Placeholder with ID 0 at index 0; Add, the combo handler and RowEnter all treat
                // an ID below 1 as no type chosen.
                Entity.TipoEnte item = new Entity.TipoEnte();
                item.TipoEnteID = 0;
                item.Descrizione = "Seleziona";
                cboTipoEnte.Items.Add(item);
                foreach (Entity.TipoEnte t in listaTipoEnte)
                {
                    cboTipoEnte.Items.Add(t);
                }

                // Setting the index fires cboTipoEnte_SelectedIndexChanged at once, before
                // CaricaVie has run.
                cboTipoEnte.SelectedIndex = 0;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objTipoEnte.Dispose();
            }
        }

        private void CaricaEnti(int TipoEnteID)
        {
            objEnti = new BLL.Enti();
            try
            {
                listaEnti = new List<Entity.Enti>();
                listaEnti = objEnti.getEnti(TipoEnteID);

                // Clearing the source first drops the previous type's rows before the new list is
                // bound.
                dgvEnti.DataSource = null;
                dgvEnti.DataSource = listaEnti;
                // Column 0 stays bound but hidden because Add, Remove and RowEnter read EnteID
                // from Cells[0]; only column 2 is shown.
                dgvEnti.Columns[0].Visible = false;
                dgvEnti.Columns[1].Visible = false;
                dgvEnti.Columns[2].Width = 390;
                dgvEnti.Columns[3].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objEnti.Dispose();
            }
        }

        private void CaricaVie()
        {
            objVie = new BLL.Vie();
            try
            {
                listaVieDisponibili = new List<Entity.Vie>();
                listaVieDisponibili = objVie.getVie();
                
                dgvVieDisponibili.DataSource = listaVieDisponibili;
                ImpostaColonneVieDisponibili();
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

        private void CaricaVieImpostate(int EnteID)
        {
            objEnti = new BLL.Enti();
            try
            {
                listaVieImpostate = new List<Entity.Vie>();
                listaVieImpostate = objEnti.getViaEnte(EnteID);

                dgvVieImpostate.DataSource = listaVieImpostate;
                // Same positional layout as in Add and Remove: only column 2, the street name, is
                // visible, while column 0 holds the IDVia that Remove reads.
                dgvVieImpostate.Columns[0].Visible = false;
                dgvVieImpostate.Columns[1].Visible = false;
                dgvVieImpostate.Columns[2].Width = 330;
                dgvVieImpostate.Columns[3].Visible = false;
                dgvVieImpostate.Columns[4].Visible = false;

                // An entity with any linked street cannot take another through the button: it
                // stays disabled until Remove empties the list.
                if (listaVieImpostate.Count() > 0) { btnAdd.Enabled = false; } else { btnAdd.Enabled = true; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objEnti.Dispose();
            }
        }

        #endregion
        #region Private Method

        private void Add()
        {
            //VERIFICO LA SELEZIONE DEL TIPO ENTE
            if (cboTipoEnte.SelectedIndex < 0) { return; }
            // The placeholder yields 0, so with it chosen the method returns at the next check.
            int TipoEnteID = int.Parse((cboTipoEnte.SelectedItem as Entity.TipoEnte).TipoEnteID.ToString());
            if (TipoEnteID < 1) { return; }

            //VERIFICA SE CI SONO RECORD DA VISUALIZZARE
            if (dgvEnti.Rows.Count < 1) { return; }
            if (dgvVieDisponibili.Rows.Count < 1) { return; }

            objEnti = new BLL.Enti();
            try
            {
                itemEnte = new Entity.Enti();
                if (dgvVieDisponibili.SelectedRows != null && dgvEnti.SelectedRows != null)
                {
                    // IDs come from hidden column 0 of each grid, and name, latitude and longitude
                    // from columns 2, 3 and 4 of the street row; SelectedRows[0] throws when
                    // nothing is selected, and the catch reports it.
                    int EnteID = int.Parse(dgvEnti.Rows[dgvEnti.SelectedRows[0].Index].Cells[0].Value.ToString());
                    int IDVia = int.Parse(dgvVieDisponibili.Rows[dgvVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string Nome = dgvVieDisponibili.Rows[dgvVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string Longitudine = dgvVieDisponibili.Rows[dgvVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();
                    string Latitudine = dgvVieDisponibili.Rows[dgvVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();

                    itemEnte.EnteID = EnteID;
                    itemEnte.TipoEnteID = TipoEnteID;
                    itemEnte.IDVia = IDVia;

                    // A result below 1 counts as failure, and the local list and grid are then
                    // left unchanged.
                    int Result = objEnti.UpdateEnte(itemEnte);
                    if (Result < 1)
                    {
                        MessageBox.Show("Errore in fase di inserimento!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The street is rebuilt from the grid row values instead of being
                        // reloaded, so the linked grid updates without another query.
                        itemVie = new Entity.Vie();
                        itemVie.IDVia = IDVia;
                        itemVie.Nome = Nome;
                        itemVie.Latitude = Latitudine;
                        itemVie.Longitude = Longitudine;

                        if (listaVieImpostate == null) { listaVieImpostate = new List<Entity.Vie>(); }

                        listaVieImpostate.Add(itemVie);

                        // A copy is bound: bound again, the same list keeps its old current row,
                        // which a removed street may have left out of range.
                        dgvVieImpostate.DataSource = null;
                        dgvVieImpostate.DataSource = new List<Entity.Vie>(listaVieImpostate);
                        dgvVieImpostate.Columns[0].Visible = false;
                        dgvVieImpostate.Columns[1].Visible = false;
                        dgvVieImpostate.Columns[2].Width = 330;
                        dgvVieImpostate.Columns[3].Visible = false;
                        dgvVieImpostate.Columns[4].Visible = false;

                        // After a successful add the list holds at least one street, so the add
                        // button ends up disabled.
                        if (listaVieImpostate.Count() > 0) { btnAdd.Enabled = false; } else { btnAdd.Enabled = true; }

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objEnti.Dispose();
            }
        }
        private void Remove()
        {
            //VERIFICO LA SELEZIONE DEL TIPO ENTE
            if (cboTipoEnte.SelectedIndex < 0) { return; }

            //VERIFICA SE CI SONO RECORD DA VISUALIZZARE
            if (dgvVieImpostate.Rows.Count < 1) { return; }

            objEnti = new BLL.Enti();
            try
            {
                itemVie = new Entity.Vie();
                if (dgvVieImpostate.SelectedRows != null)
                {
                    // The type is read again here because the first check only tests the index;
                    // with the placeholder chosen the ID is 0.
                    int TipoEnteID = int.Parse((cboTipoEnte.SelectedItem as Entity.TipoEnte).TipoEnteID.ToString());
                    // EnteID comes from dgvEnti's selected row and IDVia from the linked grid's
                    // selected row; an empty selection throws and is reported by the catch.
                    int EnteID = int.Parse(dgvEnti.Rows[dgvEnti.SelectedRows[0].Index].Cells[0].Value.ToString());
                    int IDVia = int.Parse(dgvVieImpostate.Rows[dgvVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string Nome = dgvVieImpostate.Rows[dgvVieImpostate.SelectedRows[0].Index].Cells[2].Value.ToString();

                    itemVie.IDVia = IDVia;
                    itemVie.Nome = Nome;

                    itemEnte = new Entity.Enti();
                    itemEnte.EnteID = EnteID;
                    itemEnte.TipoEnteID = TipoEnteID;
                    // Writing IDVia 0 unlinks the street from the entity.
                    itemEnte.IDVia = 0;

                    int Result = objEnti.UpdateEnte(itemEnte);
                    if (Result < 1)
                    {
                        MessageBox.Show("Errore in fase di cancellazione!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        listaVieImpostate.Remove(itemVie);

                        // Matching is by IDVia; the break stops right after Remove, because
                        // enumerating a List further after changing it throws.
                        foreach (Entity.Vie v in listaVieImpostate)
                        {
                            if (v.IDVia == IDVia)
                            {
                                listaVieImpostate.Remove(v);
                                break;
                            }
                        }
                        dgvVieImpostate.DataSource = null;
                        // Binds a copy for the same reason as in Add.
                        dgvVieImpostate.DataSource = new List<Entity.Vie>(listaVieImpostate);
                        dgvVieImpostate.Columns[0].Visible = false;
                        dgvVieImpostate.Columns[1].Visible = false;
                        dgvVieImpostate.Columns[2].Width = 330;
                        dgvVieImpostate.Columns[3].Visible = false;
                        dgvVieImpostate.Columns[4].Visible = false;
                        // Removing the only linked street empties the list and enables the add
                        // button again.
                        if (listaVieImpostate.Count() > 0) { btnAdd.Enabled = false; } else { btnAdd.Enabled = true; }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objEnti.Dispose();
            }
        }

        #endregion
        #region Event Handler

        private void cboTipoEnte_SelectedIndexChanged(object sender, EventArgs e)
        {
            srv = new Utility();
            try
            {
                // The placeholder's 0 passes this test but fails the next one, so CaricaEnti is
                // skipped and dgvEnti keeps the rows of the previous type.
                if (srv.IsNumericInt((cboTipoEnte.SelectedItem as Entity.TipoEnte).TipoEnteID.ToString()))
                {
                    int TipoEnte = int.Parse((cboTipoEnte.SelectedItem as Entity.TipoEnte).TipoEnteID.ToString());
                    if (TipoEnte > 0) { CaricaEnti(TipoEnte); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // srv is disposed even when reading the selection throws.
                srv.Dispose();
            }
        }

        // Only the street name is shown.
        private void ImpostaColonneVieDisponibili()
        {
            // Columns 0, 1, 3 and 4 stay bound, so Add can still read IDVia, latitude and
            // longitude from them.
            dgvVieDisponibili.Columns[0].Visible = false;
            dgvVieDisponibili.Columns[1].Visible = false;
            dgvVieDisponibili.Columns[2].Width = 390;
            dgvVieDisponibili.Columns[3].Visible = false;
            dgvVieDisponibili.Columns[4].Visible = false;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty filter matches every name, so clearing it lists all streets again.
            try
            {
                // Only the typed text is uppercased and Contains is case-sensitive: typing "via"
                // searches for "VIA", so names stored in lower case never match; a street with a
                // null Nome throws, which the catch reports.
                IEnumerable<Entity.Vie> query = listaVieDisponibili.Where(n => n.Nome.Contains(txtFilter.Text.ToUpper()));

                List<Entity.Vie> listFilter;
                listFilter = new List<Entity.Vie>();
                foreach (Entity.Vie v in query)
                {
                    listFilter.Add(v);
                }
                // Binding a new list shows only the matches. listaVieDisponibili itself stays
                // complete for the next keystroke. The new list rebuilds the columns, so they are
                // set again.
                dgvVieDisponibili.DataSource = listFilter;
                ImpostaColonneVieDisponibili();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Same path as pressing Enter in the available-streets grid.
            Add();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private void dgvEnti_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //VERIFICO LA SELEZIONE DEL TIPO ENTE
                int TipoEnteID = int.Parse((cboTipoEnte.SelectedItem as Entity.TipoEnte).TipoEnteID.ToString());
                if (dgvEnti.SelectedRows.Count == 0) { return; }//Questa verifica è necessaria nel caso in cui seleziona il primo item di tipo di ente valorizzato e poi seleziona un tipo di ente non valorizzato
                // Only a real type loads linked streets; with the placeholder nothing below runs.
                if (TipoEnteID > 0)
                {
                    //VERIFICO LA SELEZIONE DEL TIPO ENTE
                    if (TipoEnteID < 1) { return; }

                    //VERIFICA SE CI SONO RECORD DA VISUALIZZARE
                    if (dgvEnti.Rows.Count < 1) { return; }

                    //IDENFICATIVO ENTE, read from the entered row: the selection may not have
                    //moved to it yet.
                    int EnteID = int.Parse(dgvEnti.Rows[e.RowIndex].Cells[0].Value.ToString());
                    // Loading the linked streets also sets btnAdd for this entity.
                    CaricaVieImpostate(EnteID);
                    // Clearing a typed filter fires TextChanged, which lists all streets again.
                    txtFilter.Text = "";
                    // Focus moves to the filter so a street name can be typed right away.
                    txtFilter.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvVieDisponibili_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the available-streets grid links the street just as the Add button
            // does, and only while that button is enabled.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && btnAdd.Enabled)
            {
                Add();
            }
        }

        #endregion
    }
}
