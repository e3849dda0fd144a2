/*
 * Runs one simulated exam and keeps a history of results. At load it fills the language combo,
 * with a "Seleziona" placeholder at index 0, binds empty grids and shows the saved trend. Choosing
 * a real language enables the start button. Starting draws base questions through
 * Utility.getDomandeEsame and up to four questions in the chosen language, binds them to
 * dgvDomande, resets the controls and starts the timer. Clicking a question loads its answers, and
 * entering an answer row records it through GestisciRisposta. Stop scores the answers with
 * CalcolaRisultati, stores a trend record and refreshes the trend grid; Stampa then writes a text
 * report from the lists that scoring loaded.
 */
using GMap.NET;
using NCCQuiz.BLL;
using NCCQuiz.Entity;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    public partial class frmSimulaEsame : Form
    {
        // random
        System.Random rnd = null;

        // Numero Domande
        int TotDomande = 0;
        /// <summary>
        /// TotDomande and TotDomandeLS are set from the fetched question counts at each start.
        /// GetNDomandaRND also uses TotDomande as the exclusive upper bound of its draw. NTemp
        /// holds the last number found by GetNDomandaRND or GetNDomandaRNDLS.
        /// </summary>
        int TotDomandeLS = 0;
        int IDLingua = 0;
        int NTemp = 0;

        // Dati domande
        List<DomandaEsame> listaDomandeEsame; DomandaEsame itemDomandaEsame;
        /// <summary>
        /// Both lists are static, so every instance of this form shares them. Each start replaces
        /// them: NDomandeRandom gets the base IDs returned by getDomandeEsame, and NDomandeRandomLS
        /// gets the foreign IDs drawn.
        /// </summary>
        static List<int> NDomandeRandom = null;
        static List<int> NDomandeRandomLS = null;

        // Dati risposte utente
        List<RisposteEsame> listaRisposteEsame; RisposteEsame itemRispostaEsame;

        // oggetti BLL 
        BLL.Lingue objLingua;
        List<Entity.Lingue> listaLingue; Entity.Lingue itemLingua;
        BLL.Domande objDomande;
        List<Entity.Domande> listaDomande; Entity.Domande itemDomanda;
        BLL.DomandeLS objDomandeLS;
        List<Entity.DomandeLS> listaDomandeLS; Entity.DomandeLS itemDomandaLS; InfoSL itemInfoSL;
        BLL.Risposte objRisposte;
        /// <summary>
        /// listaRisposteTutte and listaRisposteTutteLS are filled only in CalcolaRisultati, and
        /// Esporta reads them again. A report therefore needs a successful scoring first, and
        /// btnStampa is enabled only after one.
        /// </summary>
        List<Entity.Risposte> listaRisposte; List<Entity.Risposte> listaRisposteTutte;
        List<Entity.RisposteLS> listaRisposteTutteLS; List<RisposteEsame> listaRisposteTutteEsame;
        BLL.RisposteLS objRisposteLS;
        List<Entity.RisposteLS> listaRisposteLS;

        List<Entity.Domande> listaDomandeQuiz; List<Entity.DomandeLS> listaDomandeQuizLS;
        List<Entity.Risposte> listaRisposteUtente; Entity.Risposte itemRisposta;
        /// <summary>
        /// Holds the user's answers, one per IDDomanda and IDLingua pair. InizializzaControlli
        /// creates it, so it is null until the first exam starts. GestisciRisposta writes to it;
        /// CellClick, CalcolaRisultati and Esporta read it.
        /// </summary>
        List<RisposteEsame> listaRisposteUtenteEsame;



        /// <summary>
        /// startDate is set when an exam starts. Each timer tick refreshes newDate and ts through
        /// ContaTempo.
        /// </summary>
        DateTime startDate, newDate;
        TimeSpan ts;

        public frmSimulaEsame()
        {
            InitializeComponent();
        }

        private void frmSimulaEsame_Load(object sender, EventArgs e)
        {
            // LoadLingue ends by selecting index 0. That fires cboLingua_SelectedIndexChanged,
            // which leaves the start button disabled.
            LoadLingue();

            listaDomandeQuiz = new List<Entity.Domande>();
            // lista domande
            listaDomandeEsame = new List<DomandaEsame>();

            // An empty list still yields columns from DomandaEsame's properties, and
            // SetColumnDomande indexes those columns.
            dgvDomande.DataSource = null;
            dgvDomande.DataSource = listaDomandeEsame;
            SetColumnDomande();

            // lista risposte
            listaRisposteEsame = new List<RisposteEsame>();
            dgvRisposte.DataSource = listaRisposteEsame;
            SetColumnsRisposte();
            // Answers cannot be picked until IniziaSimulazione enables this grid.
            dgvRisposte.Enabled = false;

            // Inizializza trend
            GetTrend();
        }

        private void cboLingua_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder and -1 means no selection, so both keep the start button
            // off.
            if (cboLingua.SelectedIndex < 1)
                btnIniziaSimulazione.Enabled = false;
            else
            {
                itemLingua = new Entity.Lingue();
                // itemLingua is where IniziaSimulazione, CalcolaRisultati and the answer loading
                // in CellClick read the chosen IDLingua.
                itemLingua = (Entity.Lingue)cboLingua.SelectedItem;

                btnIniziaSimulazione.Enabled = true;

                // lista domande
                listaDomandeEsame = new List<DomandaEsame>();
                dgvDomande.DataSource = listaDomandeEsame;
                SetColumnDomande();

                // lista risposte
                listaRisposteEsame = new List<RisposteEsame>();
                dgvRisposte.DataSource = listaRisposteEsame;
                SetColumnsRisposte();

                // A report cannot be printed for the new language until another exam has been
                // scored.
                btnStampa.Enabled = false;
            }

        }

        //Metodi e Funzioni
        private void LoadLingue()
        {
            // Inizializza BLL e liste e itemClass
            objLingua = new BLL.Lingue();

            try
            {
                listaLingue = new List<Entity.Lingue>();
                listaLingue = objLingua.getLingue();

                // The items are added one by one rather than through DataSource, but DisplayMember
                // still makes the combo show each Entity.Lingue's Descrizione.
                cboLingua.ValueMember = "IDLingua";
                cboLingua.DisplayMember = "Descrizione";

                // The placeholder has IDLingua 0 and sits at index 0. The change handler treats it
                // as no language.
                Entity.Lingue _lng = new Entity.Lingue();
                _lng.IDLingua = 0;
                _lng.Descrizione = "Seleziona";

                cboLingua.Items.Add(_lng);

                // Combo lingue
                foreach (Entity.Lingue _linguaItem in listaLingue)
                {
                    cboLingua.Items.Add(_linguaItem);
                }
                cboLingua.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Disposed in finally, whether or not loading failed.
                objLingua.Dispose();
            }
        }

        private void IniziaSimulazione()
        {
            // The language stays locked during the exam. btnFine_Click unlocks it only after a
            // successful scoring.
            cboLingua.Enabled = false;
            dgvRisposte.Enabled = true;

            // Inizializza BLL e liste e itemClass
            objDomande = new BLL.Domande();
            objDomandeLS = new BLL.DomandeLS();

            NDomandeRandom = new List<int>();
            NDomandeRandomLS = new List<int>();

            // Extract random number
            listaDomande = new List<Entity.Domande>();
            listaDomande = objDomande.getDomande();
            
            listaDomandeLS = new List<Entity.DomandeLS>();
            listaDomandeLS = objDomandeLS.getDomandeLS(itemLingua.IDLingua);
            
            itemInfoSL = objDomandeLS.getInfoSL(itemLingua.IDLingua);

            TotDomande = listaDomande.Count();
            TotDomandeLS = listaDomandeLS.Count();

            try
            {
                // DOMANDE BASE A SCELTA            
                Classi.Utility objUtility = new Classi.Utility();
                // getDomandeEsame receives every base question and the count 12. The IDs it
                // returns drive the loop below.
                NDomandeRandom = objUtility.getDomandeEsame(listaDomande, 12);
                objUtility.Dispose();

                // DOMANDE STRANIERE
                Random rndDLS = new Random();
                // Shuffles the IDDomanda values of this language's questions and keeps the first
                // four, so the four are always distinct. With fewer than four questions, fewer are
                // taken.
                List<int> _idDomandeLS = listaDomandeLS.Select(d => d.IDDomanda).OrderBy(x => rndDLS.Next()).Take(4).ToList();

                foreach (int _id in _idDomandeLS)
                {
                    NDomandeRandomLS.Add(_id);
                }

                // liste domande quiz
                listaDomandeEsame = new List<DomandaEsame>();
                listaDomandeQuiz = new List<Entity.Domande>();

                // Each drawn ID is looked up with Last(). An ID missing from listaDomande makes
                // Last() throw, and the catch ends the start with a message box. Base questions
                // get IDLingua 0, which is how the rest of the form tells them apart from foreign
                // ones.
                for (int i = 0; i < NDomandeRandom.Count(); i++)
                {
                    // base
                    Entity.Domande itemD = listaDomande
                                .Where(d => d.IDDomanda == NDomandeRandom[i])
                                .Last();

                    listaDomandeQuiz.Add(itemD);

                    itemDomandaEsame = new DomandaEsame();
                    itemDomandaEsame.IDLingua = 0;
                    itemDomandaEsame.IDDomanda = itemD.IDDomanda;
                    itemDomandaEsame.Domanda = itemD.Domanda;

                    listaDomandeEsame.Add(itemDomandaEsame);
                }

                listaDomandeQuizLS = new List<Entity.DomandeLS>();

                // Foreign questions are appended after the base ones, so the grid lists the base
                // questions first. IDs may coincide between the two sets, and the IDDomanda and
                // IDLingua pair is what tells them apart everywhere.
                for (int i = 0; i < NDomandeRandomLS.Count(); i++)
                {
                    // Lingua Straniera
                    Entity.DomandeLS itemDLS = listaDomandeLS
                                 .Where(d => d.IDDomanda == NDomandeRandomLS[i])
                                 .Last();

                    // The drawn ids are this language's own, so each one finds its question.
                    listaDomandeQuizLS.Add(itemDLS);

                    itemDomandaEsame = new DomandaEsame();
                    itemDomandaEsame.IDLingua = itemDLS.IDLingua;
                    itemDomandaEsame.IDDomanda = itemDLS.IDDomanda;
                    itemDomandaEsame.Domanda = itemDLS.Domanda;

                    listaDomandeEsame.Add(itemDomandaEsame);
                }

                // With 12 base and 4 foreign questions the title ends with "N° Domande 16".
                gpDomande.Text = "Seleziona una domanda per visualizzare le risposte - N° Domande " + listaDomandeEsame.Count();
                // Setting null and then rebinding makes the grid pick up the new list and
                // regenerate its columns. That is why SetColumnDomande runs again.
                dgvDomande.DataSource = null;
                dgvDomande.DataSource = listaDomandeEsame;
                SetColumnDomande();

                // Reached only when both question lists were built, so the timer and the Stop
                // button start only for a valid exam.
                InizializzaControlli();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDomande.Dispose();
                objDomandeLS.Dispose();
            }
        }

        private void InizializzaControlli()
        {
            txtNRisposteEsatte.Text = "0";
            txtNRisposteErrate.Text = "0";
            // Stays gray until CalcolaRisultati colours it green or red.
            txtEsito.BackColor = Color.LightSlateGray;
            txtDataOraFine.Text = "";
            txtDataOraInizio.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            btnIniziaSimulazione.Enabled = false;
            btnFine.Enabled = true;

            // risposte
            dgvRisposte.DataSource = null;
            // The answers grid stays empty until a question is clicked.
            listaRisposteEsame = new List<RisposteEsame>();
            dgvRisposte.DataSource = listaRisposteEsame;
            SetColumnsRisposte();

            // Fresh lists drop the previous exam's answers. btnStampa goes off because Esporta
            // would read these lists.
            listaRisposteUtente = new List<Entity.Risposte>();
            listaRisposteUtenteEsame = new List<RisposteEsame>();

            btnStampa.Enabled = false;

            // partenza cronometro
            startDate = DateTime.Now;
            // startDate is set before the timer runs, so the first tick, after the 1000 ms
            // interval, shows about 00 : 00 : 01.
            tmTimer.Enabled = true;
        }

        //Metodi e funzioni dataGridView
        private void SetColumnDomande()
        {
            // The indexes follow DomandaEsame's generated columns. Column 0 is hidden, column 1 is
            // the number shown as N°, and column 2 is the wrapped question text. CellClick reacts
            // only to columns 1 and 2.
            dgvDomande.Columns[0].Visible = false;
            dgvDomande.Columns[1].Visible = true;
            dgvDomande.Columns[1].Width = 30;
            dgvDomande.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvDomande.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvDomande.Columns[1].HeaderText = "N°";
            dgvDomande.Columns[2].Width = 630;
            dgvDomande.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        private void SetColumnsRisposte()
        {
            try
            {
                // This method binds the grid itself, so callers only need to replace
                // listaRisposteEsame first. Hidden columns 1 and 2 carry the answer and question
                // IDs that CellClick compares. Column 3 is the read-only text, and column 4 is the
                // checkbox that GestisciRisposta sets.
                dgvRisposte.DataSource = listaRisposteEsame;
                dgvRisposte.Columns[0].Visible = false;
                dgvRisposte.Columns[1].Visible = false;
                dgvRisposte.Columns[2].Visible = false;
                dgvRisposte.Columns[3].ReadOnly = true;
                dgvRisposte.Columns[3].Width = 490;
                dgvRisposte.Columns[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvRisposte.Columns[4].Width = 100;
                dgvRisposte.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvRisposte.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Eventi form
        private void btnIniziaSimulazione_Click(object sender, EventArgs e)
        {
            IniziaSimulazione();
        }

        //Calcola risultati
        private Boolean CalcolaRisultati()
        {
            // Returns true only when every question of the exam has its answer and scoring finished
            // without an exception.
            Boolean _result = true;
            // Inizializza BLL
            objRisposte = new BLL.Risposte();
            // Both BLL objects are disposed in the finally block on every path, including the
            // early return.
            objRisposteLS = new BLL.RisposteLS();

            try
            {   // verifica se l'utente ha risposto a tutte le domande             
                // Null only before the first exam has started.
                if (listaRisposteUtenteEsame != null)
                {
                    // The exam has 16 questions (12 base and 4 foreign) only when there are that
                    // many to draw, so the answers are counted against the questions drawn.
                    // GestisciRisposta removes an earlier answer to the same question before
                    // adding the new one, so the list holds one answer per question and reaches
                    // the number of questions only when all are answered. An exam with no
                    // questions has no answers and is not scored.
                    if (listaRisposteUtenteEsame.Count() > 0 && listaRisposteUtenteEsame.Count() >= listaDomandeEsame.Count())
                    {
                        // lista risposte tutte
                        listaRisposteTutte = new List<Entity.Risposte>();
                        // Kept in fields because Esporta reuses these full answer lists.
                        listaRisposteTutte = objRisposte.getRisposteTutte();

                        listaRisposteTutteLS = new List<Entity.RisposteLS>();
                        listaRisposteTutteLS = objRisposteLS.getRisposteLSTutte(itemLingua.IDLingua);

                        // confronto risposte
                        List<DomandaEsame> listaDomandeEsatte = new List<DomandaEsame>();
                        List<DomandaEsame> listaDomandeErrate = new List<DomandaEsame>();

                        // For each question, the user's answer is found by its pair with Last().
                        // The correct answer is the last one with Corretta true, and the two are
                        // compared by IDRisposta. If a question has no answer marked correct,
                        // Last() throws and the catch makes the method return false.
                        foreach (DomandaEsame item in listaDomandeEsame)
                        {
                            RisposteEsame RispostaUtente = listaRisposteUtenteEsame
                                                      .Where(d => d.IDDomanda == item.IDDomanda)
                                                      .Where(l => l.IDLingua == item.IDLingua)
                                                      .Last();

                            if (item.IDLingua == 0)
                            {
                                Entity.Risposte RispostaCorretta = listaRisposteTutte
                                                       .Where(d => d.IDDomanda == item.IDDomanda)
                                                       .Where(c => c.Corretta == true)
                                                       .Last();

                                if (RispostaUtente.IDRisposta == RispostaCorretta.IDRisposta)
                                    listaDomandeEsatte.Add(item);
                                else
                                    listaDomandeErrate.Add(item);
                            }
                            else
                            {
                                // Foreign correct answers are also filtered by language, because
                                // question IDs can repeat across languages.
                                Entity.RisposteLS RispostaCorretta = listaRisposteTutteLS
                                                       .Where(d => d.IDDomanda == item.IDDomanda)
                                                       .Where(c => c.Corretta == true)
                                                       .Where(l => l.IDLingua == item.IDLingua)
                                                       .Last();

                                if (RispostaUtente.IDRisposta == RispostaCorretta.IDRisposta)
                                    listaDomandeEsatte.Add(item);
                                else
                                    listaDomandeErrate.Add(item);
                            }
                        }

                        // Each question lands in exactly one list, so the two counts add up to the
                        // number of questions, for example 13 + 3 = 16.
                        txtNRisposteEsatte.Text = listaDomandeEsatte.Count().ToString();
                        txtNRisposteErrate.Text = listaDomandeErrate.Count().ToString();

                        // A pass means 0 to 3 wrong answers. dgvTE_CellFormatting uses the same
                        // limit with "> 3".
                        if (listaDomandeErrate.Count() < 4)
                            txtEsito.BackColor = Color.GreenYellow;
                        else
                            txtEsito.BackColor = Color.Red;

                        btnStampa.Enabled = true;
                    }
                    else
                    {
                        // elenco domande senza risposta
                        string _domandeMancanti = "";
                        // Lists every question with no recorded pair. For example, 16 questions
                        // and 15 answers give one "Domanda N°" line, tagged "Lingua Straniera" if
                        // it is foreign.
                        foreach (DomandaEsame item in listaDomandeEsame)
                        {
                            bool _risposta = listaRisposteUtenteEsame
                                             .Any(d => d.IDDomanda == item.IDDomanda && d.IDLingua == item.IDLingua);

                            if (!_risposta)
                            {
                                if (item.IDLingua == 0)
                                    _domandeMancanti = _domandeMancanti + "Domanda N°: " + item.IDDomanda.ToString() + "\n";
                                else
                                    _domandeMancanti = _domandeMancanti + "Domanda N°: " + item.IDDomanda.ToString() + " - Lingua Straniera\n";
                            }
                        }

                        MessageBox.Show("Non hai completato le risposte! \n" + _domandeMancanti, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _result = false;
                    }
                }
                else
                {
                    MessageBox.Show("Non hai completato le risposte!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _result = false;
                }

                // The normal return for both the scored and the incomplete case.
                return _result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objRisposte.Dispose();
                objRisposteLS.Dispose();
            }
            // Reached only after the catch has shown an exception.
            return false;
        }

        private void btnFine_Click(object sender, EventArgs e)
        {
            // On false the exam goes on: the timer keeps running, Stop stays enabled and the
            // answers are kept.
            if (CalcolaRisultati())
            {
                txtDataOraFine.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                btnIniziaSimulazione.Enabled = true;
                btnFine.Enabled = false;
                tmTimer.Enabled = false;
                btnStampa.Enabled = true;
                cboLingua.Enabled = true;
                dgvRisposte.Enabled = false;

                // Inserisci in trend
                BLL.TrendEsame objTrendEsame = new BLL.TrendEsame();

                Entity.TrendEsame TrendEsameItem = new Entity.TrendEsame();
                // Only the date is stored, not the time.
                TrendEsameItem.Data = DateTime.Now.Date;
                // The counts are read back from the textboxes that CalcolaRisultati has just
                // filled.
                TrendEsameItem.Esatte = int.Parse(txtNRisposteEsatte.Text);
                TrendEsameItem.Errate = int.Parse(txtNRisposteErrate.Text);

                // Inserting first and then calling GetTrend makes the new record show at once.
                objTrendEsame.Insert(TrendEsameItem);
                objTrendEsame.Dispose();

                // aggiorna trend
                GetTrend();
            }
        }

        // Metodi e funzioni
        private void GetTrend()
        {
            // Inizializza BLL e liste e itemClass
            BLL.TrendEsame objTrendEsame = new BLL.TrendEsame();
            try
            {
                List<Entity.TrendEsame> listaTrendEsame = new List<Entity.TrendEsame>();
                // Rebinding raises dgvTE_CellFormatting for the visible cells, which colours each
                // row by its column 3.
                listaTrendEsame = objTrendEsame.getTrendEsame();

                dgvTE.DataSource = null;
                dgvTE.DataSource = listaTrendEsame;

                // Column 0 is hidden, column 1 is wider, and columns 2 and 3 are centred.
                // dgvTE_CellFormatting reads column 3 as the wrong-answer count, so the order of
                // Entity.TrendEsame's properties matters.
                dgvTE.Columns[0].Visible = false;

                dgvTE.Columns[1].Width = 270;
                dgvTE.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTE.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTE.Columns[2].Width = 150;
                dgvTE.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTE.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTE.Columns[3].Width = 150;
                dgvTE.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTE.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objTrendEsame.Dispose();
            }
        }

        private void Esporta()
        {
            // Inizializza BLL
            objRisposte = new BLL.Risposte();

            try
            {
                // The Tmp folder under the application's base directory must exist. Otherwise
                // File.Create throws and the catch shows the message.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tmp\\QuizTaxiNCC-Risultati-Esame.txt");

                // Delete the file if it exists.
                if (!File.Exists(path))
                {
                    // Create the file.
                    FileStream fs = File.Create(path);
                    fs.Flush();
                    fs.Close();
                }
                else
                {
                    // Both branches leave an empty file. The StreamWriter below, opened with
                    // append false, overwrites it in any case.
                    File.Delete(path);
                    // Create the file.
                    FileStream fs = File.Create(path);
                    fs.Flush();
                    fs.Close();
                }

                using (StreamWriter w = new StreamWriter(path, false))
                {
                    w.WriteLine("Taxi e NCC Simulazione Esame del " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                    w.WriteLine("");
                    w.WriteLine("");

                    // Answers are written in list order. GestisciRisposta re-adds a changed answer
                    // at the end, so a question answered again appears after the others.
                    foreach (RisposteEsame RispostaUtente in listaRisposteUtenteEsame)
                    {
                        DomandaEsame domandaItem = new DomandaEsame();
                        // The question is found by the same pair. Last() throws if the answer's
                        // question is not in the current exam.
                        domandaItem = listaDomandeEsame.Where(d => d.IDDomanda == RispostaUtente.IDDomanda)
                                                   .Where(l => l.IDLingua == RispostaUtente.IDLingua)
                                                   .Last();

                        IEnumerable<Entity.Risposte> _riBase = null;
                        IEnumerable<Entity.RisposteLS> _riLS = null;

                        // Every answer option is listed from the lists loaded by CalcolaRisultati,
                        // formatted as "IDRisposta:Risposta".
                        if (RispostaUtente.IDLingua == 0)
                        {
                            _riBase = listaRisposteTutte.Where(ra => ra.IDDomanda == RispostaUtente.IDDomanda);

                            w.WriteLine("Domanda N° " + domandaItem.IDDomanda + "   " + domandaItem.Domanda);
                            foreach (Entity.Risposte _ra in _riBase)
                            {
                                w.WriteLine(_ra.IDRisposta + ":" + _ra.Risposta);
                            }
                        }
                        else
                        {
                            _riLS = listaRisposteTutteLS.Where(ra => ra.IDDomanda == RispostaUtente.IDDomanda)
                                                        .Where(l => l.IDLingua == RispostaUtente.IDLingua);

                            w.WriteLine("Domanda N° " + domandaItem.IDDomanda + "   " + domandaItem.Domanda);
                            foreach (Entity.RisposteLS _ra in _riLS)
                            {
                                w.WriteLine(_ra.IDRisposta + ":" + _ra.Risposta);
                            }

                        }

                        w.WriteLine("");
                        // The text of the bound answer item that was recorded for this question.
                        w.WriteLine("La tua risposta: " + RispostaUtente.Risposta);

                        // risposta corretta
                        if (RispostaUtente.IDLingua == 0)
                        {
                            // The correct answer is looked up the same way as in scoring, the last
                            // option with Corretta true.
                            Entity.Risposte _rb = listaRisposteTutte
                                                  .Where(ra => ra.IDDomanda == RispostaUtente.IDDomanda)
                                                  .Where(rb => rb.Corretta == true)
                                                  .Last();

                            w.WriteLine("Risposta esatta: " + _rb.Risposta);
                        }
                        else
                        {
                            Entity.RisposteLS _rb = listaRisposteTutteLS
                                                  .Where(ra => ra.IDDomanda == RispostaUtente.IDDomanda)
                                                  .Where(l => l.IDLingua == RispostaUtente.IDLingua)
                                                  .Where(rb => rb.Corretta == true)
                                                  .Last();

                            w.WriteLine("Risposta esatta: " + _rb.Risposta);
                        }

                        w.WriteLine("");
                        w.WriteLine("");
                    }

                    w.Flush();
                    w.Close();
                }

                // Starts notepad.exe with the report path as its argument.
                System.Diagnostics.Process.Start("notepad.exe", path);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objRisposte.Dispose();
            }
        }

        /// <summary>
        /// Each call builds a new Random from Seed, so the same seed gives the same first draw. The
        /// draw is in [1, TotDomande); with TotDomande 100 it is 1 to 99. A drawn number that
        /// matches an IDDomanda in listaDomande becomes the result and NTemp. The method calls
        /// itself with the same Seed when the number appears in NDomandeRandom from index 1 on, or
        /// when it was not found, and it returns this call's _result.
        /// </summary>
        private int GetNDomandaRND(int Seed)
        {
            int _result = 0;

            try
            {
                rnd = new Random(Seed);

                int _nDomanda = rnd.Next(1, TotDomande);     //upperbound is exclusive                       
                Boolean _TrovataDomanda = false;
                foreach (Entity.Domande item in listaDomande)
                {
                    if (item.IDDomanda == _nDomanda)
                    {
                        _result = _nDomanda;
                        NTemp = _nDomanda;
                        _TrovataDomanda = true;
                        break;
                    }
                }

                for (int i = 1; i < NDomandeRandom.Count(); i++)
                {
                    if (NDomandeRandom[i] == _nDomanda)
                    {
                        GetNDomandaRND(Seed);
                    }
                }

                if (!_TrovataDomanda)
                    GetNDomandaRND(Seed);

                return _result;
            }
            catch (StackOverflowException)
            {
                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 at once if Seed, Min or Max is 0. Otherwise it works like GetNDomandaRND on
        /// listaDomandeLS and NDomandeRandomLS. Next(Min, Max) excludes Max, so Min 1 and Max 5
        /// give 1 to 4.
        /// </summary>
        private int GetNDomandaRNDLS(int Seed, int Min, int Max)
        {
            if (Seed == 0 || Min == 0 || Max == 0) { return 0; }
            else
            {
                int _result = 0;

                try
                {
                    rnd = new Random(Seed);

                    int _nDomanda = rnd.Next(Min, Max);
                    Boolean _TrovataDomanda = false;
                    foreach (Entity.DomandeLS item in listaDomandeLS)
                    {
                        if (item.IDDomanda == _nDomanda)
                        {
                            _result = _nDomanda;
                            NTemp = _nDomanda;
                            _TrovataDomanda = true;
                            break;
                        }
                    }

                    for (int i = 1; i < NDomandeRandomLS.Count(); i++)
                    {
                        if (NDomandeRandomLS[i] == _nDomanda)
                        {
                            GetNDomandaRNDLS(Seed, Min, Max);
                        }
                    }

                    if (!_TrovataDomanda)
                        GetNDomandaRNDLS(Seed, Min, Max);

                    return _result;
                }
                catch (StackOverflowException)
                {
                    return 0;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns a random permutation of 1..pNumero. The SortedList maps 0..pNumero-1 to
        /// 1..pNumero. Each step takes a random position, copies its value and removes it, so each
        /// value appears once. For pNumero 3, picking position 1 gives 2, and the values 1 and 3
        /// remain. The seed is DateTime.Now.Ticks cast to int.
        /// </summary>
        private int[] EseguiEstrazione(int pNumero)
        {
            int[] _NumRnd = new int[pNumero];
            SortedList vettoreNumeri = new SortedList();


            for (int k = 0; k < pNumero; k++)
                vettoreNumeri.Add(k, k + 1);

            Random numeroCasuale = new Random((int)DateTime.Now.Ticks);

            for (int j = 0; j < pNumero; j++)
            {
                int positionSelezionata = numeroCasuale.Next(0, vettoreNumeri.Count);
                _NumRnd[j] = (int)vettoreNumeri.GetByIndex(positionSelezionata);
                vettoreNumeri.RemoveAt(positionSelezionata);
            }
            return _NumRnd;
        }

        /// <summary>
        /// The time elapsed since startDate. newDate is kept in a field as well.
        /// </summary>
        private TimeSpan ContaTempo()
        {
            newDate = DateTime.Now;
            TimeSpan DiffResult = newDate - startDate;
            return DiffResult;
        }

        private void dgvDomande_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the number and text columns count. Row header clicks (-1) and hidden column 0
            // are excluded.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 3)
            {
                // Inizializza BLL
                objRisposte = new BLL.Risposte();
                objRisposteLS = new BLL.RisposteLS();

                try
                {
                    // With FullRowSelect and MultiSelect off, the clicked row is the single
                    // selected row. itemDomandaEsame is kept because GestisciRisposta uses it to
                    // key the answer.
                    itemDomandaEsame = (DomandaEsame)dgvDomande.SelectedRows[0].DataBoundItem;

                    // Lista risposte
                    listaRisposteEsame = new List<RisposteEsame>();

                    if (itemDomandaEsame.IDLingua == 0)
                    {
                        listaRisposte = new List<Entity.Risposte>();
                        // Base answers are copied without setting IDLingua.
                        listaRisposte = objRisposte.getRisposte(itemDomandaEsame.IDDomanda);

                        foreach (Entity.Risposte itemRB in listaRisposte)
                        {
                            itemRispostaEsame = new RisposteEsame();
                            itemRispostaEsame.IDRisposta = itemRB.IDRisposta;
                            itemRispostaEsame.IDDomanda = itemRB.IDDomanda;
                            itemRispostaEsame.Risposta = itemRB.Risposta;
                            itemRispostaEsame.Corretta = itemRB.Corretta;
                            listaRisposteEsame.Add(itemRispostaEsame);
                        }
                    }
                    else
                    {
                        listaRisposteLS = new List<Entity.RisposteLS>();
                        // Foreign answers are fetched for the question in the chosen language.
                        listaRisposteLS = objRisposteLS.getRisposteLS(itemDomandaEsame.IDDomanda, itemLingua.IDLingua);

                        foreach (Entity.RisposteLS itemRB in listaRisposteLS)
                        {
                            itemRispostaEsame = new RisposteEsame();
                            itemRispostaEsame.IDRisposta = itemRB.IDRisposta;
                            itemRispostaEsame.IDLingua = itemRB.IDLingua;
                            itemRispostaEsame.IDDomanda = itemRB.IDDomanda;
                            itemRispostaEsame.Risposta = itemRB.Risposta;
                            itemRispostaEsame.Corretta = itemRB.Corretta;
                            listaRisposteEsame.Add(itemRispostaEsame);
                        }
                    }

                    // After the reset to null, SetColumnsRisposte rebinds the grid to the list
                    // just built.
                    dgvRisposte.DataSource = null;
                    SetColumnsRisposte();

                    if (dgvRisposte.Rows.Count > 0)
                    {
                        // Set iniziale
                        foreach (DataGridViewRow row in dgvRisposte.Rows)
                        {
                            // Every row is unchecked before the saved choice, if any, is restored
                            // below.
                            row.Cells[4].Value = false;
                        }
                    }

                    // se l'utente ha già risposto
                    try
                    {
                        // Last() throws when this question has no saved answer, and the empty
                        // catch then leaves every row unchecked. Otherwise the row whose hidden
                        // columns 2 and 1 match the saved question and answer IDs, compared as
                        // strings, is checked and highlighted.
                        RisposteEsame _riUtente = listaRisposteUtenteEsame
                                         .Where(d => d.IDDomanda == itemDomandaEsame.IDDomanda)
                                         .Where(l => l.IDLingua == itemDomandaEsame.IDLingua)
                                         .Last();

                        foreach (DataGridViewRow row in dgvRisposte.Rows)
                        {
                            string strRU_IDDN = dgvRisposte.Rows[row.Index].Cells[2].Value.ToString();
                            string strRU_IDRN = dgvRisposte.Rows[row.Index].Cells[1].Value.ToString();
                            if ((strRU_IDDN.Equals(_riUtente.IDDomanda.ToString()))
                                && (strRU_IDRN.Equals(_riUtente.IDRisposta.ToString())))
                            {
                                dgvRisposte.Rows[row.Index].Cells[4].Value = true;
                                dgvRisposte.Rows[row.Index].DefaultCellStyle.SelectionBackColor = Color.Maroon;
                            }
                        }
                    }
                    catch (Exception)
                    { }

                    gpRisposte.Text = "Seleziona una risposta - Domanda n° " + itemDomandaEsame.IDDomanda;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objRisposte.Dispose();
                    objRisposteLS.Dispose();
                }
            }
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            Esporta();
        }

        private void dgvRisposte_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 3 and 4 are the only visible columns, so entering any visible cell records
            // an answer.
            if ((e.ColumnIndex == 3) || (e.ColumnIndex == 4))
            {
                GestisciRisposta(e);
            }
        }

        private void dgvRisposte_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void GestisciRisposta(DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow row in dgvRisposte.Rows)
            {
                // One choice per question: every other row is unchecked before the entered row is
                // checked. The entered row is e.RowIndex: on Windows RowEnter comes before the
                // selection moves, so SelectedRows[0] would still be the row left.
                if (row.Index != e.RowIndex)
                {
                    dgvRisposte.Rows[row.Index].Cells[4].Value = false;
                }
                // cambia colore 
                row.DefaultCellStyle.SelectionBackColor = Color.White;
            }

            // The cell was just set to true, so the block below runs on every call.
            dgvRisposte.Rows[e.RowIndex].Cells[4].Value = true;
            // cambia colore 
            dgvRisposte.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.Maroon;

            // The answer is recorded when column 4 of the entered row is checked.
            if (Convert.ToBoolean(dgvRisposte.Rows[e.RowIndex].Cells[4].Value) == true)
            {
                // se l'utente ha già risposto alla domanda cancella la vecchia risposta
                try
                {
                    // Removing the earlier answer to the same question and language keeps one
                    // answer per question, which the count in CalcolaRisultati relies on.
                    // Last() throws when there is no answer yet, and the empty catch then skips
                    // the removal.
                    RisposteEsame _riUtente = listaRisposteUtenteEsame
                                     .Where(d => d.IDDomanda == itemDomandaEsame.IDDomanda)
                                     .Where(l => l.IDLingua == itemDomandaEsame.IDLingua)
                                     .Last();

                    listaRisposteUtenteEsame.Remove(_riUtente);
                }
                catch (Exception)
                {
                }

                // inserisci la risposta aggiornata                    
                itemRispostaEsame = (RisposteEsame)dgvRisposte.Rows[e.RowIndex].DataBoundItem;
                // The recorded item is the bound RisposteEsame of the entered row. That list is
                // rebuilt each time a question is clicked.
                listaRisposteUtenteEsame.Add(itemRispostaEsame);
            }
        }

        private void dgvTE_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours the cell being formatted by the error count of its row (column 3). Under
            // Mono the rows share one DefaultCellStyle, so the colour goes on the cell's style.
            if (dgvTE.Rows.Count < 1) return;

            //Trend esatte-errate
            int _errate = int.Parse(dgvTE.Rows[e.RowIndex].Cells[3].Value.ToString());
            // For example, 4 wrong answers colour the row red and 3 colour it green. This is the
            // same limit CalcolaRisultati applies.
            if (_errate > 3)
                e.CellStyle.BackColor = Color.Red;
            else
                e.CellStyle.BackColor = Color.GreenYellow;
        }

        private void dgvTE_SelectionChanged(object sender, EventArgs e)
        {
        }

        // timer
        private void tmTimer_Tick(object sender, EventArgs e)
        {
            // Hours is the hours part of the TimeSpan, from 0 to 23. A span of 1 h 5 min 9 s shows
            // "01 : 05 : 09".
            ts = ContaTempo();
            int _Hours = ts.Hours;
            int _Minutes = ts.Minutes;
            int _Seconds = ts.Seconds;

            string _strHours = ""; string _strMinutes = ""; string _strSeconds = "";

            // Each part below 10 gets a leading "0", so every part has two digits.
            if (_Hours < 10) { _strHours = "0"; }
            if (_Minutes < 10) { _strMinutes = "0"; }
            if (_Seconds < 10) { _strSeconds = "0"; }

            txtCronometro.Text =
                _strHours + Convert.ToString(_Hours) + " : " +
                _strMinutes + Convert.ToString(_Minutes) + " : " +
                _strSeconds + Convert.ToString(_Seconds);
        }
    }
}
