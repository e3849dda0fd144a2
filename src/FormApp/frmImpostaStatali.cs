/*
 * Links a state road, chosen in the combo box, to one street and to a set of municipalities. On
 * load the form fills the combo with a placeholder followed by every road from getStatali, and
 * fills the two left-hand grids with all streets and all municipalities. Choosing a road loads its
 * current street and municipalities into the right-hand grids. The arrow buttons write each change
 * through a new NCCQuiz.BLL.Statali instance, then mirror it in listaVieImpostate or
 * listaComuniImpostati and bind a copy, so the database is not read again. Every handler relies on
 * the placeholder staying at index 0 and on fixed grid column positions.
 */
using NCCQuiz.Classi;
using NCCQuiz.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaStatali : Form
    {
        private NCCQuiz.Classi.Utility srv;
        private NCCQuiz.BLL.Vie objVie;
        /// <summary>
        /// The full street list from getVie. The filter handlers read from it but never change it,
        /// so clearing the filter brings every street back.
        /// </summary>
        private List<Vie> listaVieDisponibili;

        private NCCQuiz.BLL.Comuni objComuni;
        /// <summary>
        /// The full municipality list from getComuni. It is kept unfiltered in the same way as
        /// listaVieDisponibili and is the source for the municipality filter.
        /// </summary>
        private List<Comuni> listaComuniDisponibili;

        /// <summary>
        /// Each method that uses this field creates a new instance in it and disposes that instance
        /// in its finally block, so no instance is shared between calls.
        /// </summary>
        private NCCQuiz.BLL.Statali objStatali;
        private List<Statali> listaStatali;

        /// <summary>
        /// A local mirror of the street stored for the selected road. It stays null until a road
        /// other than the placeholder is chosen, and btnAddVia_Click tests for that null.
        /// </summary>
        private List<Vie> listaVieImpostate;
        private Vie itemRisposta;

        /// <summary>
        /// A local mirror of the municipalities linked to the selected road. The add and remove
        /// handlers edit it after each database call, so the grid can be rebuilt without a reload.
        /// </summary>
        private List<Comuni> listaComuniImpostati;
        private Comuni itemRispostaComune;
        public frmImpostaStatali()
        {
            InitializeComponent();
        }

        private void frmImpostaStatali_Load(object sender, EventArgs e)
        {
            // The order matters: CaricaStatali sets SelectedIndex to 0 and so raises
            // cboStatali_SelectedIndexChanged. That handler ignores index 0, so nothing is loaded
            // into the right-hand grids at start.
            CaricaStatali();
            CaricaVie();
            CaricaComuni();
        }

        private void CaricaStatali()
        {
            objStatali = new NCCQuiz.BLL.Statali();
            listaStatali = new List<Statali>();
            try
            {
                listaStatali = objStatali.getStatali();
                objStatali.Dispose();
                // Items are added one by one rather than bound as a DataSource, and DisplayMember
                // still makes the combo show each item's Nome.
                this.cboStatali.ValueMember = "IDStatale";
                this.cboStatali.DisplayMember = "Nome";
                // This placeholder, with IDStatale 0, must stay at index 0. Every handler treats
                // SelectedIndex below 1 as "no road chosen".
                Statali itemStatale = new Statali();
                itemStatale.IDStatale = 0;
                itemStatale.Nome = "Seleziona";
                this.cboStatali.Items.Add(itemStatale);
                foreach (var statale in listaStatali)
                {
                    this.cboStatali.Items.Add(statale);
                }
                // This assignment raises SelectedIndexChanged, but the handler ignores index 0, so
                // no assigned lists are loaded yet.
                this.cboStatali.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStatali.Dispose();
            }


        }

        private void CaricaVie()
        {
            objVie = new NCCQuiz.BLL.Vie();

            try
            {
                listaVieDisponibili = new List<Vie>();
                listaVieDisponibili = objVie.getVie();
                this.grdVieDisponibili.DataSource = listaVieDisponibili;
                // The column positions follow the Vie properties and match the cells that
                // btnAddVia_Click reads. Cell 0 is IDVia, cell 2 is Nome and is the only visible
                // column, cell 3 is Longitude and cell 4 is Latitude.
                this.grdVieDisponibili.Columns[0].Visible = false;
                this.grdVieDisponibili.Columns[1].Visible = false;
                this.grdVieDisponibili.Columns[2].Width = 330;
                this.grdVieDisponibili.Columns[3].Visible = false;
                this.grdVieDisponibili.Columns[4].Visible = false;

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

        private void CaricaComuni()
        {
            objComuni = new NCCQuiz.BLL.Comuni();

            try
            {
                listaComuniDisponibili = new List<Comuni>();
                listaComuniDisponibili = objComuni.getComuni();
                this.grdComuniDisponibili.DataSource = listaComuniDisponibili;
                // For Comuni, cell 0 is CodiceComune and cell 1 is Denominazione, the only visible
                // column. The add and remove handlers for municipalities read these same indexes.
                this.grdComuniDisponibili.Columns[0].Visible = false;
                this.grdComuniDisponibili.Columns[1].Width = 330;
                this.grdComuniDisponibili.Columns[2].Visible = false;
                this.grdComuniDisponibili.Columns[3].Visible = false;
                this.grdComuniDisponibili.Columns[4].Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objComuni.Dispose();
            }
        }

        private void CaricaVieImpostate(int IDStatale)
        {
            listaVieImpostate = new List<Vie>();
            objStatali = new NCCQuiz.BLL.Statali();

            try
            {
                // The list returned here is bound directly. Later edits rebind copies of it, so
                // the field and the grid rows stay in step.
                listaVieImpostate = objStatali.getViaStatale(IDStatale);
                this.grdVieImpostate.DataSource = listaVieImpostate;
                this.grdVieImpostate.Columns[0].Visible = false;
                this.grdVieImpostate.Columns[1].Visible = false;
                this.grdVieImpostate.Columns[2].Width = 330;
                this.grdVieImpostate.Columns[3].Visible = false;
                this.grdVieImpostate.Columns[4].Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStatali.Dispose();
            }
        }

        private void CaricaComuniImpostati(int IDStatale)
        {

            listaComuniImpostati = new List<Comuni>();
            objComuni = new NCCQuiz.BLL.Comuni();

            try
            {
                // These municipality rows are the only source for btnRemoveComune_Click, which
                // looks up the row to delete in this list.
                listaComuniImpostati = objComuni.getComuniStatale(IDStatale);
                this.grdComuniImpostati.DataSource = listaComuniImpostati;
                this.grdComuniImpostati.Columns[0].Visible = false;
                this.grdComuniImpostati.Columns[1].Width = 330;
                this.grdComuniImpostati.Columns[2].Visible = false;
                this.grdComuniImpostati.Columns[3].Visible = false;
                this.grdComuniImpostati.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objComuni.Dispose();
            }
        }


        /// <summary>
        /// Each keystroke filters the full listaVieDisponibili into a new list, so the source is
        /// never narrowed. The typed text is upper-cased, and String.Contains is ordinal and
        /// case-sensitive. Names therefore match only where they are stored in upper case; for
        /// example, "roma" is searched as "ROMA". An empty box shows every street again.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            if (txtFilter.Text.Length < 1)
            {
                this.grdVieDisponibili.DataSource = listaVieDisponibili;
                return;
            }

            try
            {
                // The query runs lazily, inside the foreach below. It is copied into a List
                // because a DataGridView needs a list source, not a plain IEnumerable. A null Nome
                // throws inside the loop, and the catch reports it.
                var resultList = from n in listaVieDisponibili
                                 where n.Nome.Contains(txtFilter.Text.ToUpper())
                                 select n;


                List<Vie> res = new List<Vie>();
                foreach (Vie l in resultList)
                {
                    res.Add(l);
                }
                this.grdVieDisponibili.DataSource = res;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Filters the full municipality list on Denominazione, using the same upper-case,
        /// case-sensitive match as the street filter. An empty box shows every municipality again.
        /// </summary>
        private void txtFilterComune_TextChanged(object sender, EventArgs e)
        {
            if (txtFilterComune.Text.Length < 1)
            {
                this.grdComuniDisponibili.DataSource = listaComuniDisponibili;
                return;
            }

            try
            {
                // The query is copied into a List for the same reason as in the street filter. A
                // null Denominazione throws inside the loop, and the catch reports it.
                var resultList = from n in listaComuniDisponibili
                                 where n.Denominazione.Contains(txtFilterComune.Text.ToUpper())
                                 select n;


                List<Comuni> res = new List<Comuni>();
                foreach (Comuni l in resultList)
                {
                    res.Add(l);
                }
                this.grdComuniDisponibili.DataSource = res;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        private void btnAddVia_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder, so this rejects both "no selection" and the placeholder
            // itself.
            if (this.cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            if (this.grdVieDisponibili.Rows.Count < 1)
                return;

            // A road can hold one street only. While the right-hand grid shows a street, another
            // cannot be added until that one is removed.
            if (this.grdVieImpostate.Rows.Count > 0)
            {
                MessageBox.Show("E'consentita una sola risposta!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            objStatali = new NCCQuiz.BLL.Statali();
            try
            {

                if (listaVieImpostate != null)
                {
                    int IDStatale = int.Parse( (this.cboStatali.SelectedItem as Statali).IDStatale.ToString());

                    // The designer sets MultiSelect off and FullRowSelect on, so at most one row
                    // is selected. If no row is selected, SelectedRows[0] throws and the catch
                    // shows the message.
                    int IDVia = int.Parse(this.grdVieDisponibili.Rows[this.grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string Nome = this.grdVieDisponibili.Rows[this.grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string Longitude = this.grdVieDisponibili.Rows[this.grdVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();
                    string Latitude = this.grdVieDisponibili.Rows[this.grdVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();

                    Vie itemVia = new Vie();
                    itemVia.IDVia = IDVia;
                    itemVia.Nome = Nome;
                    itemVia.Longitude = Longitude;
                    itemVia.Latitude = Latitude;

                    // UpdateVia writes the street id onto the road. Only a positive returned count
                    // adds the item to the local list and rebuilds the grid, so a zero count
                    // leaves the screen unchanged.
                    int row = objStatali.UpdateVia(IDStatale, IDVia);

                    if (row > 0)
                    {

                        listaVieImpostate.Add(itemVia);
                        // A copy is bound: bound again, the same list keeps its old current row,
                        // which a removed street may have left out of range.
                        // The columns are regenerated, so they are hidden again below.
                        this.grdVieImpostate.DataSource = null;
                        this.grdVieImpostate.DataSource = new List<Vie>(listaVieImpostate);

                        this.grdVieImpostate.Columns[0].Visible = false;
                        this.grdVieImpostate.Columns[1].Visible = false;
                        this.grdVieImpostate.Columns[2].Width = 330;
                        this.grdVieImpostate.Columns[3].Visible = false;
                        this.grdVieImpostate.Columns[4].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStatali.Dispose();
            }

        }

        /// <summary>
        /// Clears the road's street by writing 0 through the same UpdateVia call that assigns one;
        /// no separate delete call is made.
        /// </summary>
        private void btnRemoveVia_Click(object sender, EventArgs e)
        {
            if (this.cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.grdVieImpostate.Rows.Count < 1)
                return;

            objStatali = new NCCQuiz.BLL.Statali();
            try
            {
                int IDStatale = int.Parse((this.cboStatali.SelectedItem as Statali).IDStatale.ToString());
                int IDVia = int.Parse(this.grdVieImpostate.Rows[this.grdVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());
                // Last throws InvalidOperationException when no list item has this IDVia. That
                // exception ends in the catch below, before UpdateVia is called.
                Vie itemVia = (from v in listaVieImpostate
                               where v.IDVia == IDVia
                               select v).Last();
                // Passing 0 as the street id clears the link on this road.
                int row = objStatali.UpdateVia(IDStatale, 0);

                listaVieImpostate.Remove(itemVia);
                this.grdVieImpostate.DataSource = null;
                this.grdVieImpostate.DataSource = new List<Vie>(listaVieImpostate);
                this.grdVieImpostate.Columns[0].Visible = false;
                this.grdVieImpostate.Columns[1].Visible = false;
                this.grdVieImpostate.Columns[2].Width = 330;
                this.grdVieImpostate.Columns[3].Visible = false;
                this.grdVieImpostate.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStatali.Dispose();
            }
        }

        /// <summary>
        /// Unlike streets, municipalities have no one-only limit. Each click links one more
        /// municipality to the selected road.
        /// </summary>
        private void btnAddComune_Click(object sender, EventArgs e)
        {
            if (this.cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            if (this.grdComuniDisponibili.Rows.Count < 1)
                return;

            objStatali = new NCCQuiz.BLL.Statali();
            try
            {

                if (listaComuniImpostati != null)
                {
                    int IDStatale = int.Parse((this.cboStatali.SelectedItem as Statali).IDStatale.ToString());

                    // Only CodiceComune and Denominazione are read from the grid, so the other
                    // properties of the new local item keep their default values.
                    string CodiceComune = this.grdComuniDisponibili.Rows[this.grdComuniDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString();
                    string Denominazione = this.grdComuniDisponibili.Rows[this.grdComuniDisponibili.SelectedRows[0].Index].Cells[1].Value.ToString();


                    Comuni itemComune = new Comuni();
                    itemComune.CodiceComune = CodiceComune;
                    itemComune.Denominazione = Denominazione;

                    // The link is stored as a StataliComuni pair of road id and municipality code.
                    // InsertComune returns a count, and only a positive count updates the local
                    // list and the grid.
                    StataliComuni sc = new StataliComuni();
                    sc.IDStatale = IDStatale;
                    sc.CodiceComune = CodiceComune;
                    int row = objStatali.InsertComune(sc);

                    if (row > 0)
                    {

                        listaComuniImpostati.Add(itemComune);
                        // A copy is bound: bound again, the same list keeps its old current row,
                        // which a removed town may have left out of range.
                        this.grdComuniImpostati.DataSource = null;
                        // The columns are regenerated by this binding, so the four below are
                        // hidden and sized again.
                        this.grdComuniImpostati.DataSource = new List<Comuni>(listaComuniImpostati);

                        this.grdComuniImpostati.Columns[0].Visible = false;
                        this.grdComuniImpostati.Columns[1].Width = 330;
                        this.grdComuniImpostati.Columns[2].Visible = false;
                        this.grdComuniImpostati.Columns[3].Visible = false;
                        this.grdComuniImpostati.Columns[4].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStatali.Dispose();
            }
        }

        private void btnRemoveComune_Click(object sender, EventArgs e)
        {
            if (this.cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.grdComuniImpostati.Rows.Count < 1)
                return;

            objStatali = new NCCQuiz.BLL.Statali();
            try
            {
                int IDStatale = int.Parse((this.cboStatali.SelectedItem as Statali).IDStatale.ToString());
                string CodiceComune = this.grdComuniImpostati.Rows[this.grdComuniImpostati.SelectedRows[0].Index].Cells[0].Value.ToString();
                string Denominazione = this.grdComuniImpostati.Rows[this.grdComuniImpostati.SelectedRows[0].Index].Cells[1].Value.ToString();
                // Both codes are trimmed before comparing, so a code stored with trailing spaces
                // still matches its list entry. Last throws when nothing matches, and the catch
                // reports it.
                Comuni itemComune = (from v in listaComuniImpostati
                                     where v.CodiceComune.Trim() == CodiceComune.Trim()
                                     select v).Last();

                StataliComuni sc = new StataliComuni();
                sc.IDStatale = IDStatale;
                sc.CodiceComune = CodiceComune;
                // DeleteComune receives the code exactly as the grid shows it, untrimmed. The
                // local list changes only when the returned count is positive.
                int row = objStatali.DeleteComune(sc);

                if (row > 0)
                {

                    listaComuniImpostati.Remove(itemComune);
                    this.grdComuniImpostati.DataSource = null;
                    // A copy is bound, as in btnAddComune_Click, so the grid does not keep the old
                    // current row of a list that has just shrunk.
                    this.grdComuniImpostati.DataSource = new List<Comuni>(listaComuniImpostati);
                    this.grdComuniImpostati.Columns[0].Visible = false;
                    this.grdComuniImpostati.Columns[1].Width = 330;
                    this.grdComuniImpostati.Columns[2].Visible = false;
                    this.grdComuniImpostati.Columns[3].Visible = false;
                    this.grdComuniImpostati.Columns[4].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStatali.Dispose();
            }
        }

        private void cboStatali_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Going back to the placeholder reloads nothing, so the grids keep showing the last
            // road. Every button refuses to act while index 0 is selected.
            if (this.cboStatali.SelectedIndex > 0)
            {
                int IDStatale = int.Parse((this.cboStatali.SelectedItem as Statali).IDStatale.ToString());
                // Both right-hand lists are replaced for the new road. Any edits made for the
                // previous road exist only in the database from this point.
                CaricaVieImpostate(IDStatale);
                CaricaComuniImpostati(IDStatale);
            }
        }
    }
}
