/*
 * A quiz screen where the user picks a language, starts a quiz, clicks a question to see its
 * answers, clicks one answer per question and then checks the result. The handlers share the
 * form's fields. itemLingua is set when the combo changes. listaDomandeQuiz is built by IniziaQuiz
 * and indexed by row in the question grid. listaRisposteDomanda is rebuilt for each clicked
 * question and indexed by the answer grid. listaRisposteUtente collects one choice per question.
 * VerificaRisposte fetches the correct answer of each question, counts hits and misses, inserts a
 * trend row and reloads the trend grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizDomandeLS : Form
    {
        // Lingua selezionata
        Entity.Lingue itemLingua;

        // Domande estratte per il quiz
        List<Entity.Domande> listaDomandeQuiz; Entity.Domande itemDomanda;

        // Risposte della domanda selezionata e risposte date dall'utente
        List<RisposteEsame> listaRisposteDomanda;
        /// <summary>
        /// Holds at most one entry per IDDomanda, because dgvRisposte_CellValueChanged removes the
        /// earlier choice before adding. It stays null until IniziaQuiz first runs.
        /// </summary>
        List<RisposteEsame> listaRisposteUtente;

        public frmQuizDomandeLS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadLingue sets SelectedIndex to 0, which raises SelectedIndexChanged and leaves the
        /// start button disabled; GetTrend then fills the history grid.
        /// </summary>
        private void frmQuizDomandeLS_Load(object sender, EventArgs e)
        {
            LoadLingue();
            GetTrend();
        }

        private void cboLingua_SelectedIndexChanged(object sender, EventArgs e)
        {
            // L'indice 0 è "Seleziona": nessun quiz può iniziare
            dgvDomande.DataSource = null;
            // Changing language clears both grids, so questions and answers shown for an earlier
            // quiz disappear.
            dgvRisposte.DataSource = new List<RisposteEsame>();

            // Covers both -1 (nothing selected) and 0, the placeholder item that LoadLingue
            // inserts first.
            if (cboLingua.SelectedIndex < 1)
                btnIniziaQuiz.Enabled = false;
            else
            {
                // Kept for IniziaQuiz, dgvDomande_CellClick and VerificaRisposte; cboLingua is
                // disabled during a quiz, so this value stays fixed until verification.
                itemLingua = (Entity.Lingue)cboLingua.SelectedItem;
                btnIniziaQuiz.Enabled = true;
            }
        }

        private void btnIniziaQuiz_Click(object sender, EventArgs e)
        {
            IniziaQuiz();
        }

        private void btnVerificaRisposte_Click(object sender, EventArgs e)
        {
            VerificaRisposte();
        }

        //Metodi e Funzioni
        private void LoadLingue()
        {
            // Inizializza BLL
            BLL.Lingue objLingua = new BLL.Lingue();

            try
            {
                // The members are set before items are added, so the combo shows the Descrizione
                // of each Entity.Lingue object.
                cboLingua.ValueMember = "IDLingua";
                cboLingua.DisplayMember = "Descrizione";

                // The placeholder has IDLingua 0 and sits at index 0, which the selection handler
                // treats as "no language".
                Entity.Lingue _lng = new Entity.Lingue();
                _lng.IDLingua = 0;
                _lng.Descrizione = "Seleziona";
                cboLingua.Items.Add(_lng);

                // Combo lingue
                foreach (Entity.Lingue _linguaItem in objLingua.getLingue())
                {
                    cboLingua.Items.Add(_linguaItem);
                }
                // Selecting index 0 raises SelectedIndexChanged, which disables btnIniziaQuiz.
                cboLingua.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not getLingue throws, so the BLL object is released on both
                // paths.
                objLingua.Dispose();
            }
        }

        private void IniziaQuiz()
        {
            // Inizializza BLL e liste
            BLL.DomandeLS objDomandeLS = new BLL.DomandeLS();

            try
            {
                // getDomandeEsame estrae da una lista di Entity.Domande
                List<Entity.Domande> listaDomande = new List<Entity.Domande>();
                foreach (Entity.DomandeLS itemDLS in objDomandeLS.getDomandeLS(itemLingua.IDLingua))
                {
                    Entity.Domande itemD = new Entity.Domande();
                    itemD.IDDomanda = itemDLS.IDDomanda;
                    itemD.Domanda = itemDLS.Domanda;
                    listaDomande.Add(itemD);
                }

                // With no questions the method returns before touching any field, so the previous
                // quiz lists and the grid state stay as they were.
                if (listaDomande.Count() == 0)
                {
                    MessageBox.Show("Nessuna domanda presente per la lingua selezionata", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 10 domande a caso, o tutte se sono meno
                Classi.Utility objUtility = new Classi.Utility();
                // Only question IDs come back; the loop below maps each one back to its
                // Entity.Domande.
                List<int> NDomandeRandom = objUtility.getDomandeEsame(listaDomande, 10);
                objUtility.Dispose();

                listaDomandeQuiz = new List<Entity.Domande>();
                foreach (int _id in NDomandeRandom)
                {
                    // Last throws InvalidOperationException if an ID has no match, and the catch
                    // below reports it. The quiz list follows the order of NDomandeRandom, and
                    // each grid row index equals a list index.
                    listaDomandeQuiz.Add(listaDomande.Where(d => d.IDDomanda == _id).Last());
                }

                // A fresh list discards the answers of any earlier quiz.
                listaRisposteUtente = new List<RisposteEsame>();

                gpDomande.Text = "Seleziona una domanda per visualizzare le risposte - N° Domande " + listaDomandeQuiz.Count();
                dgvDomande.DataSource = null;
                dgvDomande.DataSource = listaDomandeQuiz;
                dgvDomande.Columns[0].Width = 40;
                dgvDomande.Columns[0].HeaderText = "N°";
                dgvDomande.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvDomande.Columns[1].Width = 470;
                dgvDomande.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvRisposte.DataSource = new List<RisposteEsame>();
                dgvRisposte.Enabled = true;
                gpRisposte.Text = "Seleziona una risposta";

                txtNRisposteEsatte.Text = "0";
                txtNRisposteErrate.Text = "0";

                // la lingua resta bloccata fino alla verifica
                cboLingua.Enabled = false;
                btnIniziaQuiz.Enabled = false;
                btnVerificaRisposte.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDomandeLS.Dispose();
            }
        }

        private void VerificaRisposte()
        {
            // Inizializza BLL
            BLL.RisposteLS objRisposteLS = new BLL.RisposteLS();
            BLL.TrendLS objTrendLS = new BLL.TrendLS();

            try
            {
                // verifica se l'utente ha risposto a tutte le domande
                if (listaRisposteUtente.Count() < listaDomandeQuiz.Count())
                {
                    MessageBox.Show("Non hai completato le risposte!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reaching this point means every question has an answer, because the list holds
                // one entry per question. For example, 10 questions with 9 answers triggers the
                // warning above, while 10 answers continues.
                int _esatte = 0;
                int _errate = 0;

                foreach (RisposteEsame _riUtente in listaRisposteUtente)
                {
                    // Each answered question costs one BLL call. If no answer is marked Corretta,
                    // Last throws, the catch shows the message, and no trend row is stored.
                    Entity.RisposteLS _riCorretta = objRisposteLS.getRisposteLS(_riUtente.IDDomanda, itemLingua.IDLingua)
                                                  .Where(c => c.Corretta == true)
                                                  .Last();

                    // Only the answer IDs are compared. For example, chosen 14 against correct 14
                    // counts as right.
                    if (_riUtente.IDRisposta == _riCorretta.IDRisposta)
                        _esatte++;
                    else
                        _errate++;
                }

                txtNRisposteEsatte.Text = _esatte.ToString();
                txtNRisposteErrate.Text = _errate.ToString();

                // Inserisci in trend
                Entity.TrendLS TrendLSItem = new Entity.TrendLS();
                // Only the two totals are stored, for example 7 right and 3 wrong for a
                // ten-question quiz.
                TrendLSItem.Esatte = _esatte;
                TrendLSItem.Errate = _errate;
                objTrendLS.Insert(TrendLSItem);

                // The language stays selected, so a new quiz can start at once. Disabling
                // dgvRisposte freezes the choices after verification.
                cboLingua.Enabled = true;
                btnIniziaQuiz.Enabled = true;
                btnVerificaRisposte.Enabled = false;
                dgvRisposte.Enabled = false;

                // aggiorna trend
                GetTrend();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objRisposteLS.Dispose();
                objTrendLS.Dispose();
            }
        }

        private void GetTrend()
        {
            // Inizializza BLL
            BLL.TrendLS objTrendLS = new BLL.TrendLS();
            try
            {
                // Setting the source to null first makes the grid rebind and regenerate its
                // columns for the new list.
                dgvTrend.DataSource = null;
                dgvTrend.DataSource = objTrendLS.getTrendLS();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objTrendLS.Dispose();
            }
        }

        //Eventi dataGridView
        private void dgvDomande_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and have no question behind them.
            if (e.RowIndex < 0) return;

            // Inizializza BLL
            BLL.RisposteLS objRisposteLS = new BLL.RisposteLS();

            try
            {
                // The grid is bound to listaDomandeQuiz, so the row index picks the same question.
                itemDomanda = listaDomandeQuiz[e.RowIndex];

                // Lista risposte, con la scelta già fatta dall'utente
                listaRisposteDomanda = new List<RisposteEsame>();
                foreach (Entity.RisposteLS itemRB in objRisposteLS.getRisposteLS(itemDomanda.IDDomanda, itemLingua.IDLingua))
                {
                    RisposteEsame itemRispostaEsame = new RisposteEsame();
                    itemRispostaEsame.IDLingua = itemRB.IDLingua;
                    itemRispostaEsame.IDRisposta = itemRB.IDRisposta;
                    itemRispostaEsame.IDDomanda = itemRB.IDDomanda;
                    itemRispostaEsame.Risposta = itemRB.Risposta;
                    // Corretta is reused here to mean "already chosen by the user", so a question
                    // that is opened again shows its earlier choice ticked.
                    itemRispostaEsame.Corretta = listaRisposteUtente.Any(r => r.IDDomanda == itemRB.IDDomanda && r.IDRisposta == itemRB.IDRisposta);
                    listaRisposteDomanda.Add(itemRispostaEsame);
                }

                dgvRisposte.DataSource = null;
                dgvRisposte.DataSource = listaRisposteDomanda;
                // Columns follow the property order of RisposteEsame: 0 to 2 are hidden
                // identifiers, 3 is the text and 4 is the choice.
                dgvRisposte.Columns[0].Visible = false;
                dgvRisposte.Columns[1].Visible = false;
                dgvRisposte.Columns[2].Visible = false;
                dgvRisposte.Columns[3].ReadOnly = true;
                dgvRisposte.Columns[3].Width = 370;
                dgvRisposte.Columns[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // la scelta si fa con un clic sulla riga (dgvRisposte_CellClick)
                dgvRisposte.Columns[4].ReadOnly = true;
                dgvRisposte.Columns[4].HeaderText = "Scelta";
                dgvRisposte.Columns[4].Width = 60;

                gpRisposte.Text = "Seleziona una risposta - Domanda n° " + itemDomanda.IDDomanda;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objRisposteLS.Dispose();
            }
        }

        /// <summary>
        /// Setting the cell value in code raises CellValueChanged, and that handler is what records
        /// the choice.
        /// </summary>
        private void dgvRisposte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // la risposta cliccata diventa la scelta della domanda
            if (e.RowIndex >= 0)
                dgvRisposte.Rows[e.RowIndex].Cells[4].Value = true;
        }

        private void dgvRisposte_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes in the choice column matter; other columns and header events are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 4) return;

            // The answer grid is bound to listaRisposteDomanda, so the row index picks the same
            // answer.
            RisposteEsame _risposta = listaRisposteDomanda[e.RowIndex];

            // Only a ticked value is recorded. Clearing the other boxes below raises this handler
            // again with false, and those calls do nothing.
            if (Convert.ToBoolean(dgvRisposte.Rows[e.RowIndex].Cells[4].Value))
            {
                // una sola risposta per domanda: sostituisce la precedente
                listaRisposteUtente.RemoveAll(r => r.IDDomanda == _risposta.IDDomanda);
                // For example, if question 5 held answer 12 and the user clicks answer 14, entry
                // 12 is removed and 14 is added, so the count stays the same.
                listaRisposteUtente.Add(_risposta);

                // Unticks every other row, so the grid shows the same single choice that the list
                // holds.
                foreach (DataGridViewRow row in dgvRisposte.Rows)
                {
                    if (row.Index != e.RowIndex && Convert.ToBoolean(row.Cells[4].Value))
                        row.Cells[4].Value = false;
                }
            }
        }
    }
}
