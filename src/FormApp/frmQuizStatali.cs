/*
 * Runs a quiz on state roads. Choosing a road in cboStatali loads every street and town into the
 * two grids of available items and stamps the start time. The user then copies one street and an
 * ordered run of towns into the answer grids, and the verify button compares them with the stored
 * answer for that road. The answers live in listaVieRisposte and listaComuniRisposte; after each
 * change the grids are rebound to fresh copies of these lists. Each data access creates a BLL
 * object, uses it once and disposes it in a finally block, and exceptions in the handlers and
 * loaders are shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizStatali : Form
    {
        /// <summary>
        /// Created on each selection change and disposed in that handler's finally block; used only
        /// for the numeric check on the road id.
        /// </summary>
        NCCQuiz.Classi.Utility srv;
        NCCQuiz.BLL.Vie objVie;
        /// <summary>
        /// Full street list from the last load. The street filter searches it, and the unfiltered
        /// grid is bound to this list directly.
        /// </summary>
        List<NCCQuiz.Entity.Vie> listaVieDisponibili;
        NCCQuiz.BLL.Comuni objComuni;
        /// <summary>
        /// Full town list, used by the town filter in the same way.
        /// </summary>
        List<NCCQuiz.Entity.Comuni> listaComuniDisponibili;
        NCCQuiz.BLL.Statali objStatali;
        List<NCCQuiz.Entity.Statali> listaStatali;
        /// <summary>
        /// The user's answers: at most one street here, and the towns below in the order they were
        /// added. Both lists are null until a road with a positive id is chosen.
        /// </summary>
        List<NCCQuiz.Entity.Vie> listaVieRisposte;
        List<NCCQuiz.Entity.Comuni> listaComuniRisposte;
        /// <summary>
        /// Last street and town built by the add buttons. Each add creates a new object, so answers
        /// already in the lists are not changed.
        /// </summary>
        NCCQuiz.Entity.Vie itemRisposta;
        NCCQuiz.Entity.Comuni itemRispostaComune;
        public frmQuizStatali()
        {
            InitializeComponent();
        }
        private void frmQuizStatali_Load(object sender, EventArgs e)
        {
            // Filling the combo selects the placeholder, which raises
            // cboStatali_SelectedIndexChanged once. Its id is 0, so nothing else is loaded yet.
            CaricaStatali();
        }
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty box returns at once, so deleting the filter text leaves the last filtered
            // rows in the grid until a road is chosen again.
            if (txtFilter.Text.Length < 1)
                return;

            try
            {
                // The typed text is upper-cased and searched with an ordinal, case-sensitive
                // Contains, so it only matches names stored in upper case at that spot: typing
                // "roma" finds "VIA ROMA" but not "Via Roma".
                IEnumerable<NCCQuiz.Entity.Vie> queryList = listaVieDisponibili.Where(n => n.Nome.Contains(txtFilter.Text.ToUpper()));
                // The matches go into a new list, so the grid gets a fresh source and
                // listaVieDisponibili keeps every street.
                List<NCCQuiz.Entity.Vie> lista = new List<NCCQuiz.Entity.Vie>();
                foreach (NCCQuiz.Entity.Vie cur in queryList)
                {
                    lista.Add(cur);
                }
                grdVieDisponibili.DataSource = lista;
                // A new list rebuilds the columns, so they are set again.
                ImpostaColonneVie(grdVieDisponibili);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void txtFilterComune_TextChanged(object sender, EventArgs e)
        {
            if (txtFilterComune.Text.Length < 1)
                return;

            try
            {
                // Same upper-case, case-sensitive match as the street filter, applied to
                // Denominazione.
                IEnumerable<NCCQuiz.Entity.Comuni> queryList = listaComuniDisponibili.Where(n => n.Denominazione.Contains(txtFilterComune.Text.ToUpper()));
                List<NCCQuiz.Entity.Comuni> lista = new List<NCCQuiz.Entity.Comuni>();
                foreach (NCCQuiz.Entity.Comuni cur in queryList)
                {
                    lista.Add(cur);
                }
                grdComuniDisponibili.DataSource = lista;
                ImpostaColonneComuni(grdComuniDisponibili);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void cboStatali_SelectedIndexChanged(object sender, EventArgs e)
        {
            srv = new NCCQuiz.Classi.Utility();
            try
            {
                // Both answer grids are cleared on every change, even when the placeholder is
                // picked. The answer lists themselves are replaced only further down.
                grdVieImpostate.DataSource = null;
                grdComuniImpostati.DataSource = null;
                if (srv.IsNumericInt((cboStatali.SelectedItem as NCCQuiz.Entity.Statali).IDStatale.ToString()))
                {
                    int IDStatale = Int32.Parse((cboStatali.SelectedItem as NCCQuiz.Entity.Statali).IDStatale.ToString());
                    // The placeholder added in CaricaStatali has id 0, so picking it loads nothing
                    // and leaves the available grids and the start time as they were.
                    if (IDStatale > 0)
                    {
                        CaricaVie();
                        CaricaComuni();
                        // This stamp marks the start of the quiz; btnVerificaRisposte_Click parses
                        // it back to compute the time taken.
                        txtInizio.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                        // A new road starts empty answer lists; the add buttons do nothing until then.
                        listaVieRisposte = new List<NCCQuiz.Entity.Vie>();
                        listaComuniRisposte = new List<NCCQuiz.Entity.Comuni>();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { srv.Dispose(); }
        }
        /// <summary>
        /// Checks the origin street and then the crossed towns, which must be given in the stored
        /// Ordine. One message tells both verdicts.
        /// </summary>
        private void btnVerificaRisposte_Click(object sender, EventArgs e)
        {
            string log = "Verifica Risposte" + Environment.NewLine;
            objStatali = new NCCQuiz.BLL.Statali();
            try
            {
                // A placeholder selection gives id 0 and falls through to the "Verificare la
                // domanda!" message.
                int IDStatale = Int32.Parse((cboStatali.SelectedItem as NCCQuiz.Entity.Statali).IDStatale.ToString());
                if (IDStatale > 0)
                {
                    bool esatto = false;

                    //confronto della via dove inizia la statale
                    List<NCCQuiz.Entity.Vie> listaVieEsatte = objStatali.getViaStatale(IDStatale);
                    // If no street was answered, the id stays 0 and is compared with the first
                    // stored street.
                    int IDVia = 0;
                    if (listaVieRisposte.Count > 0)
                        IDVia = listaVieRisposte[0].IDVia;
                    // Only the first stored street and the first answer are compared. This is the
                    // only place esatto becomes true, so a wrong street fails the whole check.
                    if (listaVieEsatte.Count > 0 && listaVieEsatte[0].IDVia == IDVia)
                    {
                        log += "Indirizzo Esatto!";
                        esatto = true;
                    }
                    else
                    {
                        log += "Indirizzo Errato!";
                    }
                    log += Environment.NewLine;

                    //confronto dei comuni attraversati, in ordine
                    List<NCCQuiz.Entity.StataliComuni> listaComuniEsatti = objStatali.getComuniPerStatale(IDStatale);
                    // If the counts differ, the check fails at once without comparing any codes.
                    if (listaComuniEsatti.Count != listaComuniRisposte.Count)
                    {
                        log += "Il numero dei comuni non è corretto!";
                        esatto = false;
                    }
                    else
                    {
                        bool comuniEsatti = true;
                        // Codes are compared position by position after trimming, so order
                        // matters. Stored A, B, C against answered A, C, B has equal counts but
                        // stops at index 1 with "Comuni Errati".
                        for (int Ordine = 0; Ordine < listaComuniEsatti.Count; Ordine++)
                        {
                            if (listaComuniEsatti[Ordine].CodiceComune.Trim() != listaComuniRisposte[Ordine].CodiceComune.Trim())
                            {
                                comuniEsatti = false;
                                break;
                            }
                        }
                        if (comuniEsatti)
                        {
                            log += "Comuni Esatti!";
                        }
                        else
                        {
                            log += "Comuni Errati, fai attenzione all'ordine!";
                            esatto = false;
                        }
                    }

                    // The time is shown only when both the street and the towns are right.
                    if (esatto)
                    {
                        DateTime dtInizio = DateTime.Parse(txtInizio.Text);
                        DateTime dtFine = DateTime.Now;
                        // Minutes and Seconds are the TimeSpan components, not totals: an elapsed
                        // time of 1 hour, 2 minutes and 5 seconds shows as "2 Minuti e 5 Secondi".
                        txtTempo.Text = (dtFine - dtInizio).Minutes.ToString() + " Minuti e " + (dtFine - dtInizio).Seconds + " Secondi";
                    }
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
            finally { objStatali.Dispose(); }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder and -1 means nothing is selected, so both are refused.
            if (cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty available grid, for example after a filter with no match, adds nothing.
            if (grdVieDisponibili.Rows.Count < 1) { return; }
            // A road starts in one street only, as in Imposta Statali.
            if (grdVieImpostate.Rows.Count > 0)
            {
                MessageBox.Show("E'consentita una sola risposta!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The list is null until a road with a positive id has been chosen.
                if (listaVieRisposte != null)
                {
                    // Cells are read by column position: 0 is the id, 2 is the visible name, and 3
                    // and 4 are the coordinates, the same columns ImpostaColonneVie hides or
                    // shows.
                    int IDVia = Int32.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string via = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string Longitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();
                    string Latitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();
                    itemRisposta = new NCCQuiz.Entity.Vie();
                    itemRisposta.IDVia = IDVia;
                    itemRisposta.Nome = via;
                    itemRisposta.Longitude = Longitude;
                    itemRisposta.Latitude = Latitude;
                    listaVieRisposte.Add(itemRisposta);
                    // Clearing the source and then binding a copy makes the grid re-read the
                    // answers, and the grid never holds the answer list itself.
                    grdVieImpostate.DataSource = null;
                    grdVieImpostate.DataSource = new List<NCCQuiz.Entity.Vie>(listaVieRisposte);
                    ImpostaColonneVie(grdVieImpostate);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (grdVieImpostate.Rows.Count < 1) { return; }
            try
            {
                // The street is found again by the IDVia read from the hidden first column of the
                // answer grid.
                int IDVia = Int32.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());
                // Last picks the latest matching entry; because only one street is allowed, there
                // is at most one match.
                NCCQuiz.Entity.Vie cur = listaVieRisposte.Where(v => v.IDVia == IDVia).Last();
                listaVieRisposte.Remove(cur);
                grdVieImpostate.DataSource = null;
                grdVieImpostate.DataSource = new List<NCCQuiz.Entity.Vie>(listaVieRisposte);
                ImpostaColonneVie(grdVieImpostate);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Appends the selected town to the answers; the order of adding is the order checked.
        /// </summary>
        private void btnAddComune_Click(object sender, EventArgs e)
        {
            if (cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (grdComuniDisponibili.Rows.Count < 1) { return; }
            try
            {
                if (listaComuniRisposte != null)
                {
                    // Column 0 is CodiceComune and column 1 is the visible Denominazione, matching
                    // the layout set by ImpostaColonneComuni.
                    string CodiceComune = grdComuniDisponibili.Rows[grdComuniDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString();
                    string Denominazione = grdComuniDisponibili.Rows[grdComuniDisponibili.SelectedRows[0].Index].Cells[1].Value.ToString();
                    itemRispostaComune = new NCCQuiz.Entity.Comuni();
                    itemRispostaComune.CodiceComune = CodiceComune;
                    itemRispostaComune.Denominazione = Denominazione;
                    // The same town can be added more than once, and each copy counts as a
                    // position in the check.
                    listaComuniRisposte.Add(itemRispostaComune);
                    grdComuniImpostati.DataSource = null;
                    grdComuniImpostati.DataSource = new List<NCCQuiz.Entity.Comuni>(listaComuniRisposte);
                    ImpostaColonneComuni(grdComuniImpostati);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void btnRemoveComune_Click(object sender, EventArgs e)
        {
            if (cboStatali.SelectedIndex < 1)
            {
                MessageBox.Show("Devi selezionare una statale!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (grdComuniImpostati.Rows.Count < 1) { return; }
            try
            {
                string CodiceComune = grdComuniImpostati.Rows[grdComuniImpostati.SelectedRows[0].Index].Cells[0].Value.ToString();
                // Entries are matched by code and the last match is removed. For answers A, B, A,
                // selecting either A row removes the third entry and leaves A, B.
                NCCQuiz.Entity.Comuni cur = listaComuniRisposte.Where(v => v.CodiceComune == CodiceComune).Last();
                listaComuniRisposte.Remove(cur);
                grdComuniImpostati.DataSource = null;
                grdComuniImpostati.DataSource = new List<NCCQuiz.Entity.Comuni>(listaComuniRisposte);
                ImpostaColonneComuni(grdComuniImpostati);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        //metodi privati della classe


        //caricamento delle statali
        private void CaricaStatali()
        {
            objStatali = new NCCQuiz.BLL.Statali();
            listaStatali = new List<NCCQuiz.Entity.Statali>();
            try
            {
                listaStatali = objStatali.getStatali();
                cboStatali.ValueMember = "IDStatale";
                cboStatali.DisplayMember = "Nome";
                // A placeholder with id 0 goes first, so index 0 stands for "no road" and real
                // roads start at index 1.
                NCCQuiz.Entity.Statali item = new NCCQuiz.Entity.Statali();
                item.IDStatale = 0;
                item.Nome = "Seleziona";
                cboStatali.Items.Add(item);
                foreach (NCCQuiz.Entity.Statali curStatale in listaStatali)
                {
                    cboStatali.Items.Add(curStatale);
                }
                // Selecting the placeholder raises SelectedIndexChanged, which clears the answer
                // grids.
                cboStatali.SelectedIndex = 0;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { objStatali.Dispose(); }
        }
        private void CaricaVie()
        {
            objVie = new NCCQuiz.BLL.Vie();
            try
            {
                listaVieDisponibili = new List<NCCQuiz.Entity.Vie>();
                listaVieDisponibili = objVie.getVie();
                // The grid is bound to the full list itself; only filtering swaps in a separate
                // list.
                grdVieDisponibili.DataSource = listaVieDisponibili;
                ImpostaColonneVie(grdVieDisponibili);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { objVie.Dispose(); }
        }
        private void CaricaComuni()
        {
            objComuni = new NCCQuiz.BLL.Comuni();
            try
            {
                listaComuniDisponibili = new List<NCCQuiz.Entity.Comuni>();
                listaComuniDisponibili = objComuni.getComuni();
                // Towns are reloaded on every road change, which also undoes any town filter shown
                // in the grid.
                grdComuniDisponibili.DataSource = listaComuniDisponibili;
                ImpostaColonneComuni(grdComuniDisponibili);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { objComuni.Dispose(); }
        }

        // Only the name column of a street or town grid is shown; a new list rebuilds the columns.
        private void ImpostaColonneVie(DataGridView grd)
        {
            // The fixed indexes need at least five columns from the bound type. Column 2 is the
            // name that btnAdd_Click reads.
            grd.Columns[0].Visible = false;
            grd.Columns[1].Visible = false;
            grd.Columns[2].Width = 330;
            grd.Columns[3].Visible = false;
            grd.Columns[4].Visible = false;
        }
        private void ImpostaColonneComuni(DataGridView grd)
        {
            grd.Columns[0].Visible = false;
            // Column 1 is the one left visible; btnAddComune_Click reads it as Denominazione.
            grd.Columns[1].Width = 330;
            grd.Columns[2].Visible = false;
            grd.Columns[3].Visible = false;
            grd.Columns[4].Visible = false;
        }
    }
}
