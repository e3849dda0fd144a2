/*
 * Runs a quiz in which the user picks a hospital and names the streets of its emergency-room
 * entrance and its main entrance. On load the combo box gets a placeholder with ID 0 followed by
 * the hospitals. Picking a real hospital loads every street into the left grid, records the start
 * time and creates two empty answer lists. The arrow buttons copy the selected street into either
 * answer list, or take it out again, and rebind the matching grid each time. The check button
 * compares the selected row of each answer grid with the hospital's stored street IDs, and the map
 * button opens a browser form on the hospital's coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NCCQuiz.Entity;
using NCCQuiz.BLL;
using NCCQuiz.FormApp;
using NCCQuiz.Classi;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizOspedali : Form
    {
        /// <summary>
        /// Created on each hospital change and disposed in that handler's finally block.
        /// </summary>
        Utility srv;
        BLL.Ospedali objOspedali;
        List<Entity.Ospedali> listaOspedali;
        BLL.Vie objVie;
        /// <summary>
        /// Full street list for the current hospital; the filter always searches this list, not the
        /// rows the grid shows.
        /// </summary>
        List<Entity.Vie> listaVieDisponibili;
        /// <summary>
        /// Emergency-room answers. This stays null until a hospital with ID above 0 is chosen, so
        /// the add button does nothing before then.
        /// </summary>
        List<Entity.Vie> listaVieRispostePS;
        /// <summary>
        /// Holds the answer most recently built by the emergency-room add button; only that handler
        /// assigns it.
        /// </summary>
        Entity.Vie itemRispostaPS;
        List<Entity.Vie> listaVieRisposteOS;
        Entity.Vie itemRispostaOS;

        

        public frmQuizOspedali()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hospitals load before the connectivity check, so the quiz still works offline and only
        /// the map button is disabled.
        /// </summary>
        private void frmQuizOspedali_Load(object sender, EventArgs e)
        {
            CaricaOspedali();
            
            if (!Utility.IsConnectedToInternet())
            {
                btnMappa.Enabled = false;
                MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboOspedali_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Created before the try block, so the finally block always has an object to dispose.
            srv = new Utility();
            try
            {
                // Both answer grids are cleared before the ID is checked. Choosing the "Seleziona"
                // placeholder (ID 0) therefore empties them but leaves the street grid and the
                // answer lists as they were.
                grdVieImpostatePS.DataSource = null;
                grdVieImpostateOS.DataSource = null;
                // If the selected item is not an Entity.Ospedali, the cast gives null and the
                // resulting exception ends in the catch block's message box.
                if (srv.IsNumericInt((cboOspedali.SelectedItem as Entity.Ospedali).IDStruttura.ToString()))
                {
                    if(int.Parse((cboOspedali.SelectedItem as Entity.Ospedali).IDStruttura.ToString()) > 0)
                    {
                        this.CaricaVie();
                        txtInizio.Text = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                        // Fresh lists drop the answers given for the previous hospital and make
                        // the add buttons active.
                        listaVieRispostePS = new List<Entity.Vie>();
                        listaVieRisposteOS = new List<Entity.Vie>();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                srv.Dispose();
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty filter gives back the full street list. The grid is unbound first, or it
            // keeps showing the filtered rows.
            if (txtFilter.Text.Length < 1)
            {
                grdVieDisponibili.DataSource = null;
                grdVieDisponibili.DataSource = listaVieDisponibili;
                return;
            }

            try
            {
                // The typed text is upper-cased and then matched case-sensitively against names as
                // stored. For example, "roma" becomes "ROMA", which matches "VIA ROMA" but not
                // "Via Roma".
                var lista = from n in listaVieDisponibili
                            where n.Nome.Contains(txtFilter.Text.ToUpper())
                            select n;
                List<Entity.Vie> listaFiltrata = new List<Entity.Vie>();
                foreach(var item in lista)
                {
                    listaFiltrata.Add(item);
                }
                grdVieDisponibili.DataSource = listaFiltrata;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAddPS_Click(object sender, EventArgs e)
        {
            try
            {
                if (listaVieRispostePS != null)
                {
                    // The selected row's cells are read by position, which follows the property
                    // order of Entity.Vie: 0 is IDVia, 2 is Nome, 3 is Latitude and 4 is
                    // Longitude. If there is no selection, SelectedRows[0] throws and the catch
                    // shows the message.
                    int IDStruttura = int.Parse((cboOspedali.SelectedItem as Entity.Ospedali).IDStruttura.ToString());
                    int IDVia = int.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string nomeVia = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string longitudine = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();
                    string latitudine = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();
                    itemRispostaPS = new Entity.Vie();
                    itemRispostaPS.IDVia = IDVia;
                    itemRispostaPS.Nome = nomeVia;
                    itemRispostaPS.Longitude = longitudine;
                    itemRispostaPS.Latitude = latitudine;

                    // Nothing prevents duplicates, so the same street can appear in the answer
                    // list more than once.
                    listaVieRispostePS.Add(itemRispostaPS);
                    // A copy is bound: bound again, the same list keeps its old current row,
                    // which a removed answer may have left out of range.
                    // The columns are regenerated, so they must be hidden again.
                    grdVieImpostatePS.DataSource = null;
                    grdVieImpostatePS.DataSource = new List<Entity.Vie>(listaVieRispostePS);
                    grdVieImpostatePS.Columns[0].Visible = false;
                    grdVieImpostatePS.Columns[1].Visible = false;
                    grdVieImpostatePS.Columns[2].Width = 330;
                    grdVieImpostatePS.Columns[3].Visible = false;
                    grdVieImpostatePS.Columns[4].Visible = false;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRemovePS_Click(object sender, EventArgs e)
        {
            try
            {
                // The ID comes from the selected row of the answer grid, whose column layout
                // matches the street grid.
                int IDVia = int.Parse(grdVieImpostatePS.Rows[grdVieImpostatePS.SelectedRows[0].Index].Cells[0].Value.ToString());
                // Last() picks one entry when a street was added more than once, so a single click
                // removes a single copy. If nothing matches, Last() throws and the catch reports
                // it.
                Entity.Vie itemRemove = listaVieRispostePS.Where(v => v.IDVia == IDVia).Last();
                listaVieRispostePS.Remove(itemRemove);
                grdVieImpostatePS.DataSource = null;
                grdVieImpostatePS.DataSource = new List<Entity.Vie>(listaVieRispostePS);
                grdVieImpostatePS.Columns[0].Visible = false;
                grdVieImpostatePS.Columns[1].Visible = false;
                grdVieImpostatePS.Columns[2].Width = 330;
                grdVieImpostatePS.Columns[3].Visible = false;
                grdVieImpostatePS.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as the emergency-room add button, but it fills the hospital-entrance list and
        /// its grid.
        /// </summary>
        private void btnAddOS_Click(object sender, EventArgs e)
        {
            try
            {
                if (listaVieRisposteOS != null)
                {
                    int IDStruttura = int.Parse((cboOspedali.SelectedItem as Entity.Ospedali).IDStruttura.ToString());
                    int IDVia = int.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string nomeVia = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string longitudine = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();
                    string latitudine = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();
                    itemRispostaOS = new Entity.Vie();
                    itemRispostaOS.IDVia = IDVia;
                    itemRispostaOS.Nome = nomeVia;
                    itemRispostaOS.Longitude = longitudine;
                    itemRispostaOS.Latitude = latitudine;

                    listaVieRisposteOS.Add(itemRispostaOS);
                    grdVieImpostateOS.DataSource = null;
                    grdVieImpostateOS.DataSource = new List<Entity.Vie>(listaVieRisposteOS);
                    grdVieImpostateOS.Columns[0].Visible = false;
                    grdVieImpostateOS.Columns[1].Visible = false;
                    grdVieImpostateOS.Columns[2].Width = 330;
                    grdVieImpostateOS.Columns[3].Visible = false;
                    grdVieImpostateOS.Columns[4].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as the emergency-room remove button, applied to the hospital-entrance list.
        /// </summary>
        private void btnRemoveOS_Click(object sender, EventArgs e)
        {
            try
            {
                int IDVia = int.Parse(grdVieImpostateOS.Rows[grdVieImpostateOS.SelectedRows[0].Index].Cells[0].Value.ToString());
                Entity.Vie itemRemove = listaVieRisposteOS.Where(v => v.IDVia == IDVia).Last();
                listaVieRisposteOS.Remove(itemRemove);
                grdVieImpostateOS.DataSource = null;
                grdVieImpostateOS.DataSource = new List<Entity.Vie>(listaVieRisposteOS);
                grdVieImpostateOS.Columns[0].Visible = false;
                grdVieImpostateOS.Columns[1].Visible = false;
                grdVieImpostateOS.Columns[2].Width = 330;
                grdVieImpostateOS.Columns[3].Visible = false;
                grdVieImpostateOS.Columns[4].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVerificaRisposte_Click(object sender, EventArgs e)
        {
            // The result text is built in sections. For example, with a correct emergency-room
            // answer and an empty hospital grid it reads "Verifica Risposte", then "Indirizzo
            // Pronto Soccorso Esatto!", then two blank lines.
            string risposte = "Verifica Risposte" + System.Environment.NewLine;

            try
            {
                int IDStruttura = int.Parse((cboOspedali.SelectedItem as Entity.Ospedali).IDStruttura.ToString());
                if (IDStruttura > 0)
                {
                    Entity.Ospedali itemOspedale = (cboOspedali.SelectedItem as Entity.Ospedali);
                    // Only the selected row is graded, not every row in the grid. An empty grid
                    // skips its section, leaving just the line breaks.
                    if (grdVieImpostatePS.Rows.Count > 0)
                    {
                        int IDViaPS = int.Parse(grdVieImpostatePS.Rows[grdVieImpostatePS.SelectedRows[0].Index].Cells[0].Value.ToString());
                        // The answer is correct only when the street ID equals the hospital's
                        // IDViaPS. Names and coordinates play no part.
                        if (IDViaPS == itemOspedale.IDViaPS)
                        {
                            risposte = risposte + "Indirizzo Pronto Soccorso Esatto!";
                        }
                        else
                        {
                            risposte = risposte + "Indirizzo Pronto Soccorso Errato!";
                        }
                    }
                    // These two line breaks separate the two sections even when the first one is
                    // skipped.
                    risposte = risposte + System.Environment.NewLine;
                    risposte = risposte + System.Environment.NewLine;
                    if (grdVieImpostateOS.Rows.Count > 0)
                    {
                        int IDViaOS = int.Parse(grdVieImpostateOS.Rows[grdVieImpostateOS.SelectedRows[0].Index].Cells[0].Value.ToString());
                        if (IDViaOS == itemOspedale.IDViaOS)
                        {
                            risposte = risposte + "Indirizzo Ospedale Esatto!";
                        }
                        else
                        {
                            risposte = risposte + "Indirizzo Ospedale Errato!";
                        }
                    }
                    MessageBox.Show(risposte, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Reached when the placeholder with ID 0 is selected.
                    MessageBox.Show("Verificare la domanda!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaOspedali()
        {
            objOspedali = new BLL.Ospedali();
            listaOspedali = new List<Entity.Ospedali>();
            try
            {
                // The business object is disposed as soon as the list is read. The finally block
                // disposes it again on every path.
                listaOspedali = objOspedali.getOspedali();
                objOspedali.Dispose();
                cboOspedali.ValueMember = "IDStruttura";
                cboOspedali.DisplayMember = "Descrizione";
                // The placeholder has ID 0, which the selection handler and the check button treat
                // as "no hospital" and the map button skips by its index.
                Entity.Ospedali item = new Entity.Ospedali();
                item.IDStruttura = 0;
                item.Descrizione = "Seleziona";
                cboOspedali.Items.Add(item);

                foreach (Entity.Ospedali itemOspedale in listaOspedali)
                {
                    cboOspedali.Items.Add(itemOspedale);
                }
                // Setting the index raises SelectedIndexChanged once. With the placeholder's ID 0,
                // that handler only clears the answer grids.
                cboOspedali.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objOspedali.Dispose();
            }
        }

        private void CaricaVie()
        {
            objVie = new BLL.Vie();
            try
            {
                listaVieDisponibili = new List<Entity.Vie>();
                // The grid generates its columns from Entity.Vie, so they exist only after this
                // binding. That is why the hide and width settings must follow it.
                listaVieDisponibili = objVie.getVie();
                grdVieDisponibili.DataSource = listaVieDisponibili;
                // Every column except the name (index 2) is hidden; the answer grids repeat this
                // layout after each rebind.
                grdVieDisponibili.Columns[0].Visible = false;
                grdVieDisponibili.Columns[1].Visible = false;
                grdVieDisponibili.Columns[2].Width = 330;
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

        private void btnMappa_Click(object sender, EventArgs e)
        {
            // An index below 1 covers both no selection (-1) and the placeholder (0).
            if (cboOspedali.SelectedIndex < 1)
            {
                return;
            }
            objOspedali = new BLL.Ospedali();
            try
            {
                frmBrowser frm = new frmBrowser();
                // The browser form takes this form's MDI parent, so it opens as a sibling child
                // window rather than as a child of this form.
                frm.MdiParent = this.MdiParent;
                frm.Text = "Browser: ";
                
                // This local list hides the field of the same name; the combo box contents are
                // left untouched.
                List<Entity.Ospedali> listaOspedali = new List<Entity.Ospedali>();
                List<Entity.Vie> listaVie = new List<Entity.Vie>();
                Entity.Vie itemVia;
                int IDStruttura = int.Parse((cboOspedali.SelectedItem as Entity.Ospedali).IDStruttura.ToString());
                // The hospital is read again by ID rather than taken from the combo item, and it
                // is the only entry in the list.
                listaOspedali.Add(objOspedali.getOspedaleByID(IDStruttura));
                foreach (Entity.Ospedali itemOspedale in listaOspedali)
                {
                    itemVia = new Entity.Vie();
                    // The browser form receives street entities, so the hospital's name and
                    // coordinates are copied into an Entity.Vie. Its IDVia is left at its default.
                    itemVia.Nome = itemOspedale.Descrizione;
                    itemVia.Latitude = itemOspedale.Latitude;
                    itemVia.Longitude = itemOspedale.Longitude;
                    listaVie.Add(itemVia);
                }
                frm.ListaVie = listaVie;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objOspedali.Dispose();
            }
        }
    }
}
