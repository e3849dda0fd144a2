/*
 * Runs a station quiz: the user picks a station, moves streets from the full street grid into an
 * answers grid, and asks whether the selected answer is that station's street. Choosing a station
 * loads every street through the business layer, writes the start time into txtInizio and starts a
 * fresh answer list, and the verify handler later reads that time back to show how long a correct
 * answer took. The answer list is the state shared by the add, remove and map handlers, and the
 * answers grid shows a copy of it. Index 0 of the combo box holds a placeholder with ID 0, so
 * handlers that need a real station test for it first.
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
    public partial class frmQuizStazioni : Form
    {
        /// <summary>
        /// Created again on every station change and disposed in that handler's finally block.
        /// </summary>
        NCCQuiz.Classi.Utility srv;
        NCCQuiz.BLL.Vie objVie;
        /// <summary>
        /// Full street list from the last CaricaVie call and the source the filter searches. It
        /// stays null until a station with a positive ID has been chosen.
        /// </summary>
        List<NCCQuiz.Entity.Vie> listaVieDisponibili;
        NCCQuiz.BLL.Stazioni objStazioni;
        List<NCCQuiz.Entity.Stazioni> listaStazioni;
        /// <summary>
        /// The user's answers for the current station. A positive station selection replaces it
        /// with an empty list, while picking the placeholder leaves the previous list in place.
        /// </summary>
        List<NCCQuiz.Entity.Vie> listaVieRisposte;
        /// <summary>
        /// Holds the most recently added answer only.
        /// </summary>
        NCCQuiz.Entity.Vie itemRisposta;
        public frmQuizStazioni()
        {
            InitializeComponent();
        }
        private void frmQuizStazioni_Load(object sender, EventArgs e)
        {
            // Filling the combo box sets SelectedIndex to 0, which runs
            // cboStazioni_SelectedIndexChanged once with the placeholder, so no streets are loaded
            // yet.
            CaricaStazioni();
            if (!NCCQuiz.Classi.Utility.IsConnectedToInternet())
            {
                // Only the answers map button is turned off; btnMappaOrigine stays enabled.
                btnMappa.Enabled = false;
                MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            if (txtFilter.Text.Length < 1) 
            { 
                // An emptied filter gives back the full street list. The grid is unbound first, or
                // it keeps showing the filtered rows.
                grdVieDisponibili.DataSource = null;
                grdVieDisponibili.DataSource = listaVieDisponibili;
            }
            else
            {
                try
                {
                    // String.Contains is case-sensitive, so the upper-cased filter only matches
                    // names whose text is stored in upper case. For example, typing "roma"
                    // searches for "ROMA".
                    IEnumerable<NCCQuiz.Entity.Vie> queryList = listaVieDisponibili.Where(n => n.Nome.Contains(txtFilter.Text.ToUpper()));
                    List<NCCQuiz.Entity.Vie> lista = new List<NCCQuiz.Entity.Vie>();
                    foreach (NCCQuiz.Entity.Vie cur in queryList)
                    {
                        lista.Add(cur);
                    }
                    grdVieDisponibili.DataSource = lista;
                    
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
        private void btnMappa_Click(object sender, EventArgs e)
        {
            try
            {
                // When several settings have ID 1, Last takes the final one. When there is none,
                // Last throws and the catch shows the error.
                NCCQuiz.Entity.Setting cur = frmMain.listSetting.Where(v => v.IDSetting == 1).Last();
                // A value of 1 opens the browser form and a value of 2 opens the maps form. Any
                // other value opens nothing.
                switch (cur.Value)
                {
                    case 1:
                        frmBrowser mdiChildB = new frmBrowser();
                        mdiChildB.MdiParent = this.MdiParent;
                        mdiChildB.Text = "Mappa Stazioni: ";
                        // The answer list object itself is handed over, so the map shows the
                        // streets added so far.
                        mdiChildB.ListaVie = listaVieRisposte;
                        mdiChildB.Show();
                        break;
                    case 2:
                        frmMaps mdiChildM = new frmMaps();
                        mdiChildM.MdiParent = this.MdiParent;
                        mdiChildM.Text = "Mappa Stazioni: ";
                        mdiChildM.ListaVie = listaVieRisposte;
                        mdiChildM.Show();
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void cboStazioni_SelectedIndexChanged(object sender, EventArgs e)
        {
            srv = new NCCQuiz.Classi.Utility();
            try
            {
                // The answers grid is emptied on every change, including a change to the
                // placeholder.
                grdVieImpostate.DataSource = null;
                // If no item is selected, the cast gives null and the property access throws,
                // which the catch reports.
                if (srv.IsNumericInt((cboStazioni.SelectedItem as NCCQuiz.Entity.Stazioni).IDStazione.ToString()))
                {
                    int idStazione = Int32.Parse((cboStazioni.SelectedItem as NCCQuiz.Entity.Stazioni).IDStazione.ToString());
                    if (idStazione > 0)
                    {
                        //utile per trovare il tempo dall'apertura della voce log
                        CaricaVie();
                        // The same "dd/MM/yyyy HH:mm:ss" format is parsed back in
                        // btnVerificaRisposte_Click, so the two must stay in step.
                        txtInizio.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                        listaVieRisposte = new List<NCCQuiz.Entity.Vie>();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { srv.Dispose(); }
        }
        private void btnVerificaRisposte_Click(object sender, EventArgs e)
        {
            string log = "Verifica Risposte" + Environment.NewLine;
            try
            {
                // The placeholder parses to 0 and leads to the "Verificare la domanda!" branch.
                int idStazione = Int32.Parse((cboStazioni.SelectedItem as NCCQuiz.Entity.Stazioni).IDStazione.ToString());
                if (idStazione > 0)
                {
                    NCCQuiz.Entity.Stazioni item = cboStazioni.SelectedItem as NCCQuiz.Entity.Stazioni;

                    if (grdVieImpostate.Rows.Count > 0)
                    {
                        // Only the selected row of the answers grid is checked against the
                        // station's street, whatever other answers the list holds. Column 0 holds
                        // the street ID, as written in btnAdd_Click.
                        int IDVia = Int32.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());
                        //confrontata la strada con la strada esatta
                        if (IDVia == item.IDVia)
                        {
                            // The start time comes back from the text box in the format it was
                            // written with, "dd/MM/yyyy HH:mm:ss", so it has whole seconds only.
                            DateTime dtInizio = DateTime.ParseExact(txtInizio.Text, "dd/MM/yyyy HH:mm:ss", null);
                            // Both the format and the parse use the current culture, so the "/"
                            // date separator is the same in both.
                            DateTime dtFine = DateTime.Now;
                            // TotalMinutes counts whole hours too: 1 h 5 min 30 s shows as "65
                            // Minuti e 30 Secondi".
                            txtTempo.Text = ((int)(dtFine - dtInizio).TotalMinutes).ToString() + " Minuti e " + (dtFine - dtInizio).Seconds + " Secondi";
                            log += "Indirizzo Esatto!";
                        }
                        else
                        {
                            log += "Indirizzo Errato!";
                        }

                    }
                    // With no answers in the grid, the message shows only the "Verifica Risposte"
                    // heading.
                    log += Environment.NewLine;
                    MessageBox.Show(log, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Verificare la domanda!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A value below 1 covers both the placeholder at index 0 and the -1 of no selection.
            if (cboStazioni.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una stazione!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (grdVieDisponibili.Rows.Count < 1) { return; }
            try
            {
                // The list exists only after a station with a positive ID was chosen.
                if (listaVieRisposte != null)
                {
                    int idStazione = Int32.Parse((cboStazioni.SelectedItem as NCCQuiz.Entity.Stazioni).IDStazione.ToString());
                    // Cells are read by position: 0 is the ID, 2 the name, 3 the latitude and 4
                    // the longitude. A change to the entity's column order would change what is
                    // copied here.
                    int IDVia = Int32.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string via = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string Longitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();
                    string Latitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();
                    itemRisposta = new NCCQuiz.Entity.Vie();
                    itemRisposta.IDVia = IDVia;
                    itemRisposta.Nome = via;
                    itemRisposta.Longitude = Longitude;
                    itemRisposta.Latitude = Latitude;
                    // No check for duplicates is made, so the same street can be added more than
                    // once.
                    listaVieRisposte.Add(itemRisposta);
                    // A copy is bound: bound again, the same list keeps its old current row,
                    // which a removed answer may have left out of range.
                    grdVieImpostate.DataSource = null;
                    grdVieImpostate.DataSource = new List<NCCQuiz.Entity.Vie>(listaVieRisposte);
                    // Only the name column stays visible, at a width of 330.
                    grdVieImpostate.Columns[0].Visible = false;
                    grdVieImpostate.Columns[1].Visible = false;
                    grdVieImpostate.Columns[2].Width = 330;
                    grdVieImpostate.Columns[3].Visible = false;
                    grdVieImpostate.Columns[4].Visible = false;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (cboStazioni.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una Stazione!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (grdVieImpostate.Rows.Count < 1) { return; }
            try
            {
                int IDVia = Int32.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());
                // When a street was added more than once, Last picks the latest matching entry.
                // Remove then takes out the first entry in the list equal to it.
                NCCQuiz.Entity.Vie cur = listaVieRisposte.Where(v => v.IDVia == IDVia).Last();
                listaVieRisposte.Remove(cur);
                grdVieImpostate.DataSource = null;
                // A new copy is bound for the same reason as in btnAdd_Click.
                grdVieImpostate.DataSource = new List<NCCQuiz.Entity.Vie>(listaVieRisposte);
                grdVieImpostate.Columns[0].Visible = false;
                grdVieImpostate.Columns[1].Visible = false;
                grdVieImpostate.Columns[2].Width = 330;
                grdVieImpostate.Columns[3].Visible = false;
                grdVieImpostate.Columns[4].Visible = false;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        //metodi privati della classe


        //caricamento delle stazioni
        private void CaricaStazioni()
        {
            objStazioni = new NCCQuiz.BLL.Stazioni();
            listaStazioni = new List<NCCQuiz.Entity.Stazioni>();
            try
            {
                listaStazioni = objStazioni.getStazioni();
                objStazioni.Dispose();
                cboStazioni.ValueMember = "IDStazione";
                cboStazioni.DisplayMember = "Descrizione";
                NCCQuiz.Entity.Stazioni item = new NCCQuiz.Entity.Stazioni();
                item.IDStazione = 0;
                item.Descrizione = "Seleziona";
                // The placeholder goes in first with ID 0, so real stations start at index 1.
                cboStazioni.Items.Add(item);
                foreach (NCCQuiz.Entity.Stazioni curStazioni in listaStazioni)
                {
                    cboStazioni.Items.Add(curStazioni);
                }
                // This raises SelectedIndexChanged, which runs with the placeholder.
                cboStazioni.SelectedIndex = 0;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { objStazioni.Dispose(); }
        }
        //caricamento vie per Stazione indipendente dal treno e tratta
        private void CaricaVie()
        {
            objVie = new NCCQuiz.BLL.Vie();
            try
            {
                listaVieDisponibili = new List<NCCQuiz.Entity.Vie>();
                // getVie takes no station, so every station change reloads the same full list. Any
                // text in txtFilter is not reapplied here, so the grid shows every street until
                // the filter text changes.
                listaVieDisponibili = objVie.getVie();
                grdVieDisponibili.DataSource = listaVieDisponibili;
                // The hidden columns match the ones hidden on the answers grid, leaving only the
                // name visible.
                grdVieDisponibili.Columns[0].Visible = false;
                grdVieDisponibili.Columns[1].Visible = false;
                grdVieDisponibili.Columns[2].Width = 330;
                grdVieDisponibili.Columns[3].Visible = false;
                grdVieDisponibili.Columns[4].Visible = false;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { objVie.Dispose(); }
        }
        private void btnMappaOrigine_Click(object sender, EventArgs e)
        {
            // With the placeholder or no selection, the handler returns without a message.
            if (cboStazioni.SelectedIndex < 1) { return; }
            objStazioni = new NCCQuiz.BLL.Stazioni();
            try
            {
                frmBrowser mdiChild = new frmBrowser();
                mdiChild.MdiParent = this.MdiParent;
                mdiChild.Text = "Browser: ";
                List<NCCQuiz.Entity.Vie> listaVie = new List<NCCQuiz.Entity.Vie>();
                int IDStazione = Int32.Parse((cboStazioni.SelectedItem as NCCQuiz.Entity.Stazioni).IDStazione.ToString());
                // The station's own streets are asked for by ID and always shown in the browser
                // form, whatever the map setting says.
                listaVie = objStazioni.getViaStazione(IDStazione);
                mdiChild.ListaVie = listaVie;
                mdiChild.Show();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { objStazioni.Dispose(); }
        }
        /// <summary>
        /// The values -1, 0 and 1 match the sign of a DateTime CompareTo result.
        /// </summary>
        public enum TimeComparison
        {
            /// <summary>
            /// the second DateTime value is earlier than the first DateTime value, e.g DateTime1.CompareTo(DateTime2)
            /// </summary>
            EarlierThan = -1,
            /// <summary>
            /// the DateTime values are equal
            /// </summary>
            TheSameAs = 0,
            /// <summary>
            /// the second DateTime value is later than the first DateTime value, e.g  DateTime1.CompareTo(DateTime2)
            /// </summary>
            LaterThan = 1
        }
    }
}
