/*
 * Runs a street quiz for a chosen square: the user picks a square in the combo, the left grid
 * lists every street, a substring filter narrows it, and the arrow buttons or the Enter key move
 * streets into the right grid as answers. Choosing a real square reloads the street list, resets
 * the answer list and stamps the start time that the check later reads. The check compares the
 * answers with the streets stored for that square and shows the elapsed minutes. The map buttons
 * send the answers or the stored streets to a browser form or a map form chosen by setting 1, and
 * the last button shows the stored streets in a detail form.
 */
using NCCQuiz.BLL;
using NCCQuiz.Classi;
using NCCQuiz.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizPiazze : Form
    {
        /// <summary>
        /// Business object for streets; CaricaVie creates a new one on each call and disposes it in
        /// its finally.
        /// </summary>
        BLL.Vie objVie;
        /// <summary>
        /// Full street list from the last CaricaVie call; the filter searches it, and an empty
        /// filter binds it again.
        /// </summary>
        List<Entity.Vie> listaVieDisponibili; 

        /// <summary>
        /// Business object for squares, created in CaricaPiazze and disposed there.
        /// </summary>
        BLL.Piazze objPiazze;
        /// <summary>
        /// Squares loaded once at form load to fill the combo.
        /// </summary>
        List<Entity.Piazze> listaPiazze;     

        /// <summary>
        /// Answers picked by the user. It stays null until a square with an ID above 0 is chosen,
        /// so Add does nothing before then, and each such choice replaces it with an empty list.
        /// </summary>
        List<Entity.Vie> listaVieRisposte;
        /// <summary>
        /// Last answer built by Add; a new object is created on every add.
        /// </summary>
        Entity.Vie itemRisposta;

        /// <summary>
        /// Utility instance created on each combo change and disposed in that handler's finally.
        /// </summary>
        Utility srv;
        public frmQuizPiazze()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The squares are loaded before the internet check, so the quiz still works offline; only
        /// the two map buttons are disabled.
        /// </summary>
        private void frmQuizPiazze_Load(object sender, EventArgs e)
        {
            CaricaPiazze();
            if (Utility.IsConnectedToInternet() == false) {

                btnMappa.Enabled = false;
                btnMappaConfluenze.Enabled = false;
                MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            }

        }
        private void btnMappa_Click(object sender, EventArgs e)
        {

            // Setting 1 picks the map form: 1 opens frmBrowser, 2 opens frmMaps, and any other
            // value, or no setting 1, opens nothing. When several settings match, the last one
            // wins.
            Entity.Setting lastSettingMap = frmMain.listSetting.Where(s => s.IDSetting == 1).LastOrDefault();  //Default Naviator

            if (lastSettingMap != null)
            {
                switch (lastSettingMap.Value)
                {
                    case 1:

                        frmBrowser f = new frmBrowser();
                        f.MdiParent = this.MdiParent;
                        f.Text = "Mappa: ";
                        f.ListaVie = listaVieRisposte;
                        f.Show();
                        break;

                    case 2:

                        frmMaps m = new frmMaps();
                        m.MdiParent = this.MdiParent;
                        m.Text = "Mappa: ";
                        m.ListaVie = listaVieRisposte;
                        m.Show();
                        break;

                }

            }
         
        }
        /// <summary>
        /// Reads each answer's street ID from the right grid, rejects a wrong count, then requires
        /// every stored street ID to appear among the answers.
        /// </summary>
        private void btnVerificaRisposte_Click(object sender, EventArgs e)
        {
            DateTime dateStop = DateTime.Now;
            BLL.PiazzeDettaglio objPiazzeDettaglio = new BLL.PiazzeDettaglio();

            // The return statements below still pass through the finally, so objPiazzeDettaglio is
            // disposed on every path.
            try
            {
                // txtInizio is written as "dd/MM/yyyy HH:mm" and parsed back in that format.
                TimeSpan ts = dateStop - DateTime.ParseExact(txtInizio.Text, "dd/MM/yyyy HH:mm", null);
                // TotalMinutes counts whole hours too. The start holds no seconds, so a start of
                // 10:15:40 shows as 10:15, and a stop at 10:17:10 gives 2 min, shown as "2 Minuti".
                if ((int)ts.TotalMinutes == 1) txtTempo.Text = ((int)ts.TotalMinutes).ToString() + " Minuto"; else txtTempo.Text = ((int)ts.TotalMinutes).ToString() + " Minuti";

                List<PiazzaDettaglioVia> listRisposteCorrette = new List<PiazzaDettaglioVia>();
                // With no item selected the cast gives null and this throws; the outer catch shows
                // its message.
                int IDPiazza = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());

                listRisposteCorrette = objPiazzeDettaglio.getPiazzeImpostate(IDPiazza);
                List<Entity.PiazzeDettaglio> listRisposteUtente = new List<Entity.PiazzeDettaglio>();

                Entity.PiazzeDettaglio itemPD;
                int i = 0;
                foreach (DataGridViewRow row in grdVieImpostate.Rows)
                {
                    i = i + 1;
                    // Column 0 holds the street ID, the same cell Add and btnRemove_Click read.
                    string IDVia = row.Cells[0].Value.ToString();

                    itemPD = new Entity.PiazzeDettaglio();
                    itemPD.IDPiazza = IDPiazza;
                    itemPD.IDVia = int.Parse(IDVia);

                    listRisposteUtente.Add(itemPD);
                }

                // Example: 3 stored streets and 4 answers stop here with the count message before
                // any street is compared.
                if (listRisposteCorrette.Count() != listRisposteUtente.Count())
                {
                    MessageBox.Show("Il numero delle risposte non è corretto!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                foreach (var itemCorretto in listRisposteCorrette)
                {

                    Entity.PiazzeDettaglio risposta;
                    try
                    {
                        // Last throws when no answer has this ID, and the catch below turns that
                        // into the wrong-answer message. Example: stored {5, 8} and answers {5, 5}
                        // pass the count check, but 8 has no match, so the check fails.
                        risposta = listRisposteUtente.Where(v => v.IDVia == itemCorretto.IDVia).Last();
                        if (itemCorretto.IDVia != risposta.IDVia)
                        {
                            MessageBox.Show("Risposta non corretta, riprova.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Risposta non corretta, riprova.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }

                MessageBox.Show("Complimenti risposte corrette.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { objPiazzeDettaglio.Dispose(); }
        }
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // An empty filter, also the one Add leaves, gives back the full street list. The grid
            // is unbound first, or it keeps showing the filtered rows.
            if (txtFilter.Text.Length < 1) { grdVieDisponibili.DataSource = null; grdVieDisponibili.DataSource = listaVieDisponibili; } else {

                try
                {

                    // The typed text is upper-cased before the Contains test, which is
                    // case-sensitive, so "roma" becomes "ROMA" and matches only names that hold
                    // "ROMA".
                    var queryList = listaVieDisponibili.Where(n => n.Nome.Contains(txtFilter.Text.ToUpper()));

                    List<Entity.Vie> lista = new List<Entity.Vie>();
                    foreach (var item in queryList)
                    {
                        lista.Add(item);
                    }

                    // Add reads its cells from this filtered binding, so the selected row refers
                    // to the filtered list.
                    grdVieDisponibili.DataSource = lista;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }
        /// <summary>
        /// Removes the selected answer. With no row selected, SelectedRows[0] throws and the catch
        /// shows the message.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                int IDVia = int.Parse(grdVieImpostate.Rows[grdVieImpostate.SelectedRows[0].Index].Cells[0].Value.ToString());
                // When the same street was added twice, only the last matching entry is removed
                // and the other stays.
                Entity.Vie itemRemove = listaVieRisposte.Where(v => v.IDVia == IDVia).Last();
                listaVieRisposte.Remove(itemRemove);
                // A copy is bound: bound again, the same list keeps its old current row,
                // which a removed answer may have left out of range.
                grdVieImpostate.DataSource = null;

                grdVieImpostate.DataSource = new List<Entity.Vie>(listaVieRisposte);

                // Only column 2, the street name, stays visible, the same layout that Add and
                // CaricaVie set.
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
     
        /// <summary>
        /// For a square with an ID above 0, the street list is reloaded, the start time stamped and
        /// the answers reset. The placeholder with ID 0 only clears the right grid and leaves the
        /// answer list and start time as they were.
        /// </summary>
        private void cboPiazze_SelectedIndexChanged(object sender, EventArgs e)
        {
            srv = new Utility();
            try
            {
                grdVieImpostate.DataSource = null;

                if (srv.IsNumericInt((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString()) == true)
                {
                    int idp = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());
                    if (idp > 0)
                    {
                        CaricaVie();
                        // This format must match the ParseExact pattern in
                        // btnVerificaRisposte_Click.
                        txtInizio.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                        listaVieRisposte = new List<Entity.Vie>();

                        // If the text was not already empty, this fires TextChanged, which binds
                        // the full list again.
                        txtFilter.Text = "";
                        txtFilter.Focus();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { srv.Dispose(); }
           
        }

        /// <summary>
        /// Fills the combo with a placeholder "Seleziona" whose ID is 0, then the loaded squares,
        /// and selects the placeholder.
        /// </summary>
        private void CaricaPiazze()
        {
            objPiazze = new BLL.Piazze();
            listaPiazze = new List<Entity.Piazze>();

            try
            {

                listaPiazze = objPiazze.getPiazze();

                objPiazze.Dispose();

                cboPiazze.ValueMember = "IDPiazza";
                cboPiazze.DisplayMember = "Nome";

                Entity.Piazze objSeleziona = new Entity.Piazze();
                objSeleziona.IDPiazza = 0;
                objSeleziona.Nome = "Seleziona";
                cboPiazze.Items.Add(objSeleziona);

                int i = 0;

                // In demo mode i is incremented after each add, so squares 1 to 10 go in, the 11th
                // is added, i becomes 11, the message shows and the loop stops, leaving the
                // placeholder plus 11 squares.
                foreach (var item in listaPiazze)
                {
                    cboPiazze.Items.Add(item);

                    i++;

                    if (frmMain.DemoVersion == true && i > 10)
                    {
                        MessageBox.Show("La versione Demo è limitata a 10 piazze.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                    }
                }

                // This raises SelectedIndexChanged with the placeholder's ID 0, which only clears
                // the answer grid.
                cboPiazze.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { objPiazze.Dispose(); }

        }
        /// <summary>
        /// Loads every street and binds it to the left grid. Add reads column 0 as the ID, 2 as the
        /// name, 3 as latitude and 4 as longitude.
        /// </summary>
        private void CaricaVie()
        {
            objVie = new BLL.Vie();
            try
            {
                listaVieDisponibili = new List<Entity.Vie>();
                listaVieDisponibili = objVie.getVie();

                grdVieDisponibili.DataSource = listaVieDisponibili;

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
            finally { objVie.Dispose(); }

        }
        /// <summary>
        /// Copies the selected street of the left grid into a new answer. There is no duplicate
        /// check, so adding the same street twice gives two entries, and both count toward the
        /// total in the check.
        /// </summary>
        private void Add()
        {
            try
            {
                // Null until a real square has been chosen, so the buttons and Enter do nothing
                // before then.
                if (listaVieRisposte != null)
                {

                    int IDPiazza = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());

                    // With no row selected, SelectedRows[0] throws and the catch shows the
                    // message.
                    int IDVia = int.Parse(grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[0].Value.ToString());
                    string NomeVia = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[2].Value.ToString();
                    string Longitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[4].Value.ToString();
                    string Latitude = grdVieDisponibili.Rows[grdVieDisponibili.SelectedRows[0].Index].Cells[3].Value.ToString();


                    itemRisposta = new Entity.Vie();
                    itemRisposta.IDVia = IDVia;
                    itemRisposta.Nome = NomeVia;
                    itemRisposta.Longitude = Longitude;
                    itemRisposta.Latitude = Latitude;

                    listaVieRisposte.Add(itemRisposta);



                    grdVieImpostate.DataSource = null;

                    grdVieImpostate.DataSource = new List<Entity.Vie>(listaVieRisposte);

                    grdVieImpostate.Columns[0].Visible = false;
                    grdVieImpostate.Columns[1].Visible = false;
                    grdVieImpostate.Columns[2].Width = 330;
                    grdVieImpostate.Columns[3].Visible = false;
                    grdVieImpostate.Columns[4].Visible = false;

                    // Setting the text to empty fires TextChanged, which shows all streets again.
                    txtFilter.Text = "";
                    txtFilter.Focus();

                    //selezione ultima riga
                    int i = grdVieImpostate.Rows.GetLastRow(DataGridViewElementStates.Visible);
                    // Selecting and scrolling to the last row keeps the newest answer in view
                    // after the grid is bound again.
                    grdVieImpostate.Rows[i].Selected = true;
                    grdVieImpostate.FirstDisplayedScrollingRowIndex = i;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Does nothing for the placeholder (index 0) or no selection (index -1). Otherwise it
        /// turns the stored streets into street entries and opens the map form chosen by setting 1,
        /// as btnMappa_Click does.
        /// </summary>
        private void btnMappaConfluenze_Click(object sender, EventArgs e)
        {

            if (cboPiazze.SelectedIndex < 1) { } else
            {

                Entity.Setting lastSettingMap = frmMain.listSetting.Where(s => s.IDSetting == 1).LastOrDefault();  //Default Naviator
                BLL.PiazzeDettaglio objPiazzeDettaglio = new BLL.PiazzeDettaglio();

                List<PiazzaDettaglioVia> listRisposteCorrette = new List<PiazzaDettaglioVia>();
                int IDPiazza = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());

                listRisposteCorrette = objPiazzeDettaglio.getPiazzeImpostate(IDPiazza);
                objPiazzeDettaglio.Dispose();


                Entity.Vie itemVia;
                List<Entity.Vie> listaVie = new List<Entity.Vie>();
                foreach (var itemCorretto in listRisposteCorrette)
                {
                    itemVia = new Entity.Vie();
                    itemVia.IDVia = itemCorretto.IDVia;
                    itemVia.Nome = itemCorretto.Nome;
                    itemVia.Latitude = itemCorretto.Latitude;
                    itemVia.Longitude = itemCorretto.Longitude;

                    listaVie.Add(itemVia);
                }



                if (lastSettingMap != null)
                {
                    switch (lastSettingMap.Value)
                    {
                        case 1:

                            frmBrowser f = new frmBrowser();
                            f.MdiParent = this.MdiParent;
                            f.Text = "Mappa Confluenze: ";
                            f.ListaVie = listaVie;
                            f.Show();
                            break;

                        case 2:

                            frmMaps m = new frmMaps();
                            m.MdiParent = this.MdiParent;
                            m.Text = "Mappa Confluenze: ";
                            m.ListaVie = listaVie;
                            m.Show();
                            break;

                    }

                }
            }
        }
        /// <summary>
        /// Enter on the left grid adds the selected street, the same as the "&gt;" button.
        /// </summary>
        private void grdVieDisponibili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Add();
        }
        /// <summary>
        /// Shows the stored streets for the chosen square in a detail form, with no map setting
        /// involved. The placeholder or no selection does nothing.
        /// </summary>
        private void btnVisualizzaConfluenze_Click(object sender, EventArgs e)
        {

            if (cboPiazze.SelectedIndex < 1) { } else {

                BLL.PiazzeDettaglio objPiazzeDettaglio = new BLL.PiazzeDettaglio();

                List<PiazzaDettaglioVia> listRisposteCorrette = new List<PiazzaDettaglioVia>();
                int IDPiazza = int.Parse((cboPiazze.SelectedItem as Entity.Piazze).IDPiazza.ToString());

                listRisposteCorrette = objPiazzeDettaglio.getPiazzeImpostate(IDPiazza);
                objPiazzeDettaglio.Dispose();


                Entity.Vie itemVia;
                List<Entity.Vie> listaVie = new List<Entity.Vie>();
                foreach (var itemCorretto in listRisposteCorrette)
                {
                    itemVia = new Entity.Vie();
                    itemVia.IDVia = itemCorretto.IDVia;
                    itemVia.Nome = itemCorretto.Nome;
                    itemVia.Latitude = itemCorretto.Latitude;
                    itemVia.Longitude = itemCorretto.Longitude;

                    listaVie.Add(itemVia);
                }


                frmQuizPiazzeDettaglio f = new frmQuizPiazzeDettaglio();
                f.MdiParent = this.MdiParent;
                f.ListaVie = listaVie;
                f.Show();
            }


        }
    }
}
