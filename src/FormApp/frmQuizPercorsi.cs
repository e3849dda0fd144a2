/*
 * A route quiz form: the user picks a route from the combo box, builds an ordered list of answer
 * streets from a filterable grid of all streets, and checks that list position by position against
 * the streets stored for the route. Loading fills the combo with a placeholder and the routes;
 * picking a real route loads the streets, stamps the start time and starts a new empty answer
 * list. Add and btnRemove_Click change listaVieRisposte and rebind a copy of it to
 * grdVieImpostate, whose row order the check reads. The map buttons turn the stored route streets
 * into Vie lists and open other forms with them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Classi;
using NCCQuiz.Entity;
using NCCQuiz.Properties;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizPercorsi : Form
    {
        /// <summary>
        /// Created anew on each combo selection and disposed in that handler's finally block.
        /// </summary>
        private Utility srv;
        private BLL.Percorsi objPercorsi;
        private BLL.Vie objVie;
        private List<Percorsi> listaPercorsi;
        /// <summary>
        /// Full street list from CaricaVie; txtFilter_TextChanged filters this list and never the
        /// grid's current source.
        /// </summary>
        private List<Vie> listaVieDisponibili;
        /// <summary>
        /// Null until a route with a positive ID is chosen, so Add does nothing before that; each
        /// new route choice replaces it with an empty list.
        /// </summary>
        private List<Vie> listaVieRisposte;
        private Vie itemRisposta;
        /// <summary>
        /// Bound Vie of the answer row last entered or double-clicked.
        /// </summary>
        private Vie itemVia;

        public frmQuizPercorsi()
        {
            InitializeComponent();
            // Replaces the Calibri font set in InitializeComponent with the system icon title
            // font; the preference handler keeps it in step later.
            Font = SystemFonts.IconTitleFont;
            // SystemEvents is static, so the form stays referenced until Form1_FormClosing
            // unsubscribes.
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += new Microsoft.Win32.UserPreferenceChangedEventHandler(SystemEvents_UserPreferenceChanged);
            FormClosing += new FormClosingEventHandler(Form1_FormClosing);
        }

        private void frmQuizPercorsi_Load(object sender, EventArgs e)
        {
            // CaricaPercorsi ends by selecting the placeholder, which raises
            // cboPercorsi_SelectedIndexChanged; with ID 0 that handler only clears the answer
            // grid.
            CaricaPercorsi();

            //Check if connected to Internet
            if (!Utility.IsConnectedToInternet())
            {
                // Both map buttons are disabled, while btnPercorsoEsatto stays enabled.
                btnMappa.Enabled = false;
                btnMappaPercorso.Enabled = false;
                MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaPercorsi()
        {
            objPercorsi = new BLL.Percorsi();
            listaPercorsi = new List<Percorsi>();

            try
            {
                listaPercorsi = objPercorsi.getPercorsi();
                objPercorsi.Dispose();

                // Items are added one by one rather than bound, so DisplayMember decides the text
                // each Percorsi item shows.
                cboPercorsi.ValueMember = "IDPercorso";
                cboPercorsi.DisplayMember = "Percorso";
                 
                // Placeholder with ID 0 at index 0; the handlers treat SelectedIndex below 1 or an
                // ID not above 0 as no route chosen.
                var objSelect = new Percorsi();
                objSelect.IDPercorso = 0;
                objSelect.Percorso = "Seleziona";
                
                cboPercorsi.Items.Add(objSelect);

                int i = 0;
                // Routes are added in ascending IDPercorso order, so in demo mode the lowest IDs
                // are the ones kept; the message appears only when the loop reaches the cap.
                foreach (Percorsi p in listaPercorsi.OrderBy(o => o.IDPercorso))
                {
                    cboPercorsi.Items.Add(p);
                    i++;

                    if (frmMain.DemoVersion == true && i > 10)
                    {
                        MessageBox.Show("La versione Demo è limitata a 10 percorsi.", "NCC Quiz", 
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                }



                cboPercorsi.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }

        

        private void CaricaVie()
        {
            objVie = new BLL.Vie();

            try
            {
                listaVieDisponibili = new List<Vie>();
                // Fetched again on every route choice.
                listaVieDisponibili = objVie.getVie();

                // Column indexes follow the Vie columns as Add reads them: 0 the street ID, 2 the
                // name, 3 latitude, 4 longitude; only the name column stays visible.
                grdVieDisponibili.DataSource = listaVieDisponibili;
                grdVieDisponibili.Columns[0].Visible = false;
                grdVieDisponibili.Columns[1].Visible = false;
                grdVieDisponibili.Columns[2].Width = 510;
                grdVieDisponibili.Columns[3].Visible = false;
                grdVieDisponibili.Columns[4].Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not getVie throws.
                objVie.Dispose();
            }
        }



        /// <summary>
        /// Appends the street selected in grdVieDisponibili to the answers; SelectedRows[0] throws
        /// when no row is selected, and the catch shows that message. The same street can be added
        /// more than once.
        /// </summary>
        private void Add()
        {
            try
            {
                if (listaVieRisposte != null)
                {
                    int IDPercorso = int.Parse((cboPercorsi.SelectedItem as Percorsi).IDPercorso.ToString());
                    int IDVia = int.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string via = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string longitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();
                    string latitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();

                    itemRisposta = new Vie();
                    itemRisposta.IDVia = IDVia;
                    itemRisposta.Nome = via;
                    itemRisposta.Longitude = longitude;
                    itemRisposta.Latitude = latitude;

                    // The order of Add calls is the answer order the check uses.
                    listaVieRisposte.Add(itemRisposta);

                    // A copy is bound: bound again, the same list keeps its old current row,
                    // which a removed answer may have left out of range.
                    grdVieImpostate.DataSource = null;
                    grdVieImpostate.DataSource = new List<Vie>(listaVieRisposte);
                    grdVieImpostate.Columns[0].Visible = false;
                    grdVieImpostate.Columns[1].Visible = false;
                    grdVieImpostate.Columns[2].Width = 390;
                    grdVieImpostate.Columns[3].Visible = false;
                    grdVieImpostate.Columns[4].Visible = false;

                    txtFilter.Text = "";
                    // Focus goes back to the filter box so the next street can be typed straight
                    // away.
                    txtFilter.Focus();

                    // The list was just appended to, so at least one row exists; the newest answer
                    // is selected and scrolled into view.
                    int lastRow = grdVieImpostate.Rows.GetLastRow(DataGridViewElementStates.Visible);
                    grdVieImpostate.Rows[lastRow].Selected = true;
                    grdVieImpostate.FirstDisplayedScrollingRowIndex = lastRow;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Any selection clears the answer grid, even the placeholder; only a route with a positive
        /// ID reloads the streets, restarts the timer and empties listaVieRisposte, so choosing the
        /// placeholder leaves the old answer list and street grid in place.
        /// </summary>
        private void cboPercorsi_SelectedIndexChanged(object sender, EventArgs e)
        {
            srv = new Utility();
            try
            {
                grdVieImpostate.DataSource = null;
                if (srv.IsNumericInt((cboPercorsi.SelectedItem as Percorsi).IDPercorso.ToString()))
                {
                    int IDPercorso = int.Parse((cboPercorsi.SelectedItem as Percorsi).IDPercorso.ToString());

                    if (IDPercorso > 0)
                    {
                        CaricaVie();

                        // This format must match the ParseExact pattern in
                        // btnVerificaRisposte_Click.
                        txtInizio.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                        listaVieRisposte = new List<Vie>();
                        txtFilter.Text = "";
                        txtFilter.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                srv.Dispose();
            }

        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Empty text, also the one Add leaves, gives back the full street list. The grid is
            // unbound first, or it keeps showing the filtered rows.
            if (txtFilter.Text.Length < 1)
            {
                grdVieDisponibili.DataSource = null;
                grdVieDisponibili.DataSource = listaVieDisponibili;
                return;
            }

            try
            {
                // Contains is case-sensitive and only the typed text is upper-cased, so "roma"
                // becomes "ROMA" and matches only names holding "ROMA" exactly.
                var listItems = from n in listaVieDisponibili
                                where n.Nome.Contains(txtFilter.Text.ToUpper())
                                select n;

                // A new list is bound on each keystroke, so the grid never holds
                // listaVieDisponibili while filtering.
                List<Vie> lista = new List<Vie>();
                foreach (var d in listItems)
                {
                    lista.Add(d);
                }


                grdVieDisponibili.DataSource = lista;

            }
            catch (Exception ex)
            {
                // Before any route is chosen listaVieDisponibili is null, and the LINQ query
                // throws ArgumentNullException, shown here.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Before any route is chosen txtInizio is empty, so ParseExact throws and the outer catch
        /// shows the message; the elapsed time is shown even when the check then fails.
        /// </summary>
        private void btnVerificaRisposte_Click(object sender, EventArgs e)
        {
            DateTime fine = DateTime.Now;
            var objDettaglio = new BLL.PercorsiDettaglio();

            try
            {
                // The start time written at route selection is parsed back in its dd/MM/yyyy
                // HH:mm format.
                TimeSpan timeSpan = fine - DateTime.ParseExact(txtInizio.Text, "dd/MM/yyyy HH:mm", null);

                // TotalMinutes counts whole hours too, so 1 h 5 min shows as "65 Minuti".
                if ((int)timeSpan.TotalMinutes == 1)
                    txtTempo.Text = ((int)timeSpan.TotalMinutes).ToString() + " Minuto";
                else
                    txtTempo.Text = ((int)timeSpan.TotalMinutes).ToString() + " Minuti";


                List<PercorsiDettaglioVia> listaPercorsiDettaglio = new List<PercorsiDettaglioVia>();
                var IDPercorso = int.Parse((cboPercorsi.SelectedItem as Percorsi).IDPercorso.ToString());

                // Stored streets of the route; their list order is taken as the correct order and
                // compared by position.
                listaPercorsiDettaglio = objDettaglio.getPercorsiImpostati(IDPercorso);

                List<PercorsiDettaglio> listaPercorsiRisposta = new List<PercorsiDettaglio>();
                PercorsiDettaglio item;
                int Ordine = 0;

                // Grid row order is the answer order. The grid is bound to a copy of
                // listaVieRisposte, so the order is the order in which streets were added.
                foreach (DataGridViewRow riga in grdVieImpostate.Rows)
                {
                    Ordine++;
                    String IDVia = riga.Cells[0].Value.ToString();

                    item = new PercorsiDettaglio();
                    item.IDPercorso = IDPercorso;
                    item.IDVia = int.Parse(IDVia);
                    item.Ordine = Ordine;

                    listaPercorsiRisposta.Add(item);
                }

                // Counts are compared first, so with equal counts every Ordine from 1 to n has
                // exactly one answer row.
                if (listaPercorsiDettaglio.Count() != listaPercorsiRisposta.Count())
                {
                    MessageBox.Show("Il numero delle risposte non è corretto!", "NCC Quiz", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
                // The k-th stored street is compared with the answer of Ordine k: stored [A, B, C]
                // against answers [A, C, B] fails at Ordine 2, B against C.
                Ordine = 0;
                foreach (PercorsiDettaglioVia itemCorretto in listaPercorsiDettaglio)
                {
                    Ordine++;
                    try
                    {
                        // Last throws if no answer has this Ordine; the inner catch then reports a
                        // wrong route rather than the raw error.
                        var risposta = listaPercorsiRisposta.Where(o => o.Ordine == Ordine).Last();

                        if (itemCorretto.IDVia != risposta.IDVia)
                        {
                            MessageBox.Show("Percorso non corretto, riprova e fai attenzione all'ordine.", "NCC Quiz", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                            return;
                        }

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Percorso non corretto, riprova e fai attenzione all'ordine.", "NCC Quiz", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                }

                // Reached only when every position matched.
                MessageBox.Show("Complimenti percorso corretto.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDettaglio.Dispose();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        /// <summary>
        /// Removes the last answer with the selected row's street ID, which is not always the
        /// selected row: answers [A, B, A] with the first A selected lose the third. A null
        /// listaVieRisposte or no selected row throws and is shown.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                int IDVia = int.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());

                var itemRemove = listaVieRisposte.Where(v => v.IDVia == IDVia).Last();
                listaVieRisposte.Remove(itemRemove);

                grdVieImpostate.DataSource = null;
                // Bound as a copy, like Add, for the same reason given there.
                grdVieImpostate.DataSource = new List<Vie>(listaVieRisposte);
                grdVieImpostate.Columns[0].Visible = false;
                grdVieImpostate.Columns[1].Visible = false;
                grdVieImpostate.Columns[2].Width = 330;
                grdVieImpostate.Columns[3].Visible = false;
                grdVieImpostate.Columns[4].Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnMappa_Click(object sender, EventArgs e)
        {

            Setting browser = (from s in frmMain.listSetting
                where s.IDSetting == 1
                select s).LastOrDefault();


            var formBrowser = new frmBrowseStreetView();
            formBrowser.MdiParent = MdiParent;
            formBrowser.itemVia = null;
            // The form gets the answer list itself, not a copy, and no single street.
            formBrowser.listaVia = listaVieRisposte;
            formBrowser.Text = "Streetview Vie";
            formBrowser.Show();
        }

        /// <summary>
        /// Opens the correct route on a map; setting Value 1 opens frmBrowser, 2 opens frmMaps, and
        /// any other value opens nothing.
        /// </summary>
        private void btnMappaPercorso_Click(object sender, EventArgs e)
        {
            if (cboPercorsi.SelectedIndex < 1)
                return;

            // With no setting of IDSetting 1 browser is null and no map opens.
            Setting browser = (from s in frmMain.listSetting where s.IDSetting == 1 select s).LastOrDefault();
            var objDettaglio = new BLL.PercorsiDettaglio();
            try
            {
                List<PercorsiDettaglioVia> listaPercorsiDettaglio = new List<PercorsiDettaglioVia>();
                var IDPercorso = int.Parse((cboPercorsi.SelectedItem as Percorsi).IDPercorso.ToString());
                listaPercorsiDettaglio = objDettaglio.getPercorsiImpostati(IDPercorso);
                Vie item;
                List<Vie> listaVie = new List<Vie>();

                // Each stored route street is copied into a Vie with its ID, name and coordinates,
                // in stored order.
                foreach (PercorsiDettaglioVia riga in listaPercorsiDettaglio)
                {
                    item = new Vie();
                    item.IDVia = riga.IDVia;
                    item.Nome = riga.Nome;
                    item.Latitude = riga.Latitude;
                    item.Longitude = riga.Longitude;

                    listaVie.Add(item);
                }


                if (browser != null)
                    switch (browser.Value)
                    {
                        case 1:
                            frmBrowser formBrowser = new frmBrowser();
                            formBrowser.MdiParent = MdiParent;
                            formBrowser.Text = "Mappa Percorso: ";
                            formBrowser.ListaVie = listaVie;
                            formBrowser.Show();
                            break;

                        case 2:
                            frmMaps formMaps = new frmMaps();
                            formMaps.MdiParent = MdiParent;
                            formMaps.Text = "Mappa Percorso: ";
                            formMaps.ListaVie = listaVie;
                            formMaps.Show();
                            break;
                    }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDettaglio.Dispose();
            }

        }

        /// <summary>
        /// Builds the same Vie list as btnMappaPercorso_Click but always opens
        /// frmQuizPercorsiDettaglio, without reading any setting.
        /// </summary>
        private void btnPercorsoEsatto_Click(object sender, EventArgs e)
        {
            if (cboPercorsi.SelectedIndex < 1)
                return;

            var objDettaglio = new BLL.PercorsiDettaglio();
            try
            {
                List<PercorsiDettaglioVia> listaPercorsiDettaglio = new List<PercorsiDettaglioVia>();
                var IDPercorso = int.Parse((cboPercorsi.SelectedItem as Percorsi).IDPercorso.ToString());
                listaPercorsiDettaglio = objDettaglio.getPercorsiImpostati(IDPercorso);
                Vie item;
                List<Vie> listaVie = new List<Vie>();

                foreach (PercorsiDettaglioVia riga in listaPercorsiDettaglio)
                {
                    item = new Vie();
                    item.IDVia = riga.IDVia;
                    item.Nome = riga.Nome;
                    item.Latitude = riga.Latitude;
                    item.Longitude = riga.Longitude;

                    listaVie.Add(item);
                }

                frmQuizPercorsiDettaglio formMappa = new frmQuizPercorsiDettaglio();
                formMappa.MdiParent = MdiParent;
                formMappa.ListaVie = listaVie;
                formMappa.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDettaglio.Dispose();
            }

        }


        /// <summary>
        /// Enter in the street grid adds the selected street, the same as btnAdd.
        /// </summary>
        private void grdVieDisponibili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Add();
        }

        /// <summary>
        /// Events in column 0 are ignored; for columns 1 to 4 itemVia takes the bound Vie of the
        /// selected answer row.
        /// </summary>
        private void grdVieImpostate_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdVieImpostate.Rows.Count < 1)
                return;

            if (e.ColumnIndex > 0 && e.ColumnIndex < 5)
            {
                itemVia = (Vie)grdVieImpostate.SelectedRows[0].DataBoundItem;
            }
        }

        /// <summary>
        /// Double-clicking an answer row in columns 1 to 4 opens street view for that street,
        /// titled with its name.
        /// </summary>
        private void grdVieImpostate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdVieImpostate.Rows.Count < 1)
                return;

            if (e.ColumnIndex > 0 && e.ColumnIndex < 5)
            {
                itemVia = (Vie)grdVieImpostate.SelectedRows[0].DataBoundItem;

                var formBrowser = new frmBrowseStreetView();
                formBrowser.MdiParent = MdiParent;
                formBrowser.itemVia = itemVia;
                formBrowser.Text = itemVia.Nome;
                formBrowser.Show();
            }

        }
        #region Sistem Colors Change
        private void SystemEvents_UserPreferenceChanged(object sender, Microsoft.Win32.UserPreferenceChangedEventArgs e)
        {
            // Only Window-category changes reapply the font.
            if (e.Category == Microsoft.Win32.UserPreferenceCategory.Window)
            {
                Font = SystemFonts.IconTitleFont;
            }
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removal matches by target and method, so this new delegate removes the one added in
            // the constructor.
            Microsoft.Win32.SystemEvents.UserPreferenceChanged -= new Microsoft.Win32.UserPreferenceChangedEventHandler(SystemEvents_UserPreferenceChanged);
        }
        #endregion
    }
}
