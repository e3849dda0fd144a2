/*
 * Runs a quiz over stored questions and records each result in a trend table. Load shows the
 * trend; Inizia Quiz picks the questions, clears the user's answers and enables Verifica. Clicking
 * a question lists its answers with the user's current pick marked, and clicking an answer records
 * it through CellValueChanged. Verifica compares each pick with the answer flagged correct, shows
 * the counts, stores them as a trend row and reloads the trend grid. listaDomandeQuiz and
 * listaRisposteUtente stay null until IniziaQuiz runs; the designer disables Verifica until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizDomande : Form
    {
        // Domande estratte per il quiz
        List<Entity.Domande> listaDomandeQuiz; Entity.Domande itemDomanda;

        // Risposte della domanda selezionata e risposte date dall'utente
        List<RisposteEsame> listaRisposteDomanda;
        /// <summary>
        /// Holds at most one entry per IDDomanda, because CellValueChanged removes the previous
        /// pick before adding the new one.
        /// </summary>
        List<RisposteEsame> listaRisposteUtente;

        public frmQuizDomande()
        {
            InitializeComponent();
        }

        private void frmQuizDomande_Load(object sender, EventArgs e)
        {
            GetTrend();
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
        private void IniziaQuiz()
        {
            // Inizializza BLL e liste
            BLL.Domande objDomande = new BLL.Domande();

            try
            {
                List<Entity.Domande> listaDomande = objDomande.getDomande();

                // On an empty list the return still runs the finally block, which disposes
                // objDomande, and the previous quiz state is left as it was.
                if (listaDomande.Count() == 0)
                {
                    MessageBox.Show("Nessuna domanda presente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 10 domande a caso, o tutte se sono meno
                Classi.Utility objUtility = new Classi.Utility();
                List<int> NDomandeRandom = objUtility.getDomandeEsame(listaDomande, 10);
                objUtility.Dispose();

                listaDomandeQuiz = new List<Entity.Domande>();
                foreach (int _id in NDomandeRandom)
                {
                    // Last throws when no question has that ID, and the catch below shows the
                    // message. If several questions share the ID, the last one is used.
                    listaDomandeQuiz.Add(listaDomande.Where(d => d.IDDomanda == _id).Last());
                }

                listaRisposteUtente = new List<RisposteEsame>();

                gpDomande.Text = "Seleziona una domanda per visualizzare le risposte - N° Domande " + listaDomandeQuiz.Count();
                dgvDomande.DataSource = null;
                // The column indexes used below follow the columns generated from Entity.Domande.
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

                // Starting a new quiz is locked until the current one is verified.
                btnIniziaQuiz.Enabled = false;
                btnVerificaRisposte.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDomande.Dispose();
            }
        }

        private void VerificaRisposte()
        {
            // Inizializza BLL
            BLL.Risposte objRisposte = new BLL.Risposte();
            BLL.Trend objTrend = new BLL.Trend();

            try
            {
                // verifica se l'utente ha risposto a tutte le domande
                if (listaRisposteUtente.Count() < listaDomandeQuiz.Count())
                {
                    MessageBox.Show("Non hai completato le risposte!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int _esatte = 0;
                int _errate = 0;

                foreach (RisposteEsame _riUtente in listaRisposteUtente)
                {
                    // Last takes the final answer flagged correct. When none is flagged it throws,
                    // the catch shows the message, and no counts or trend row are written.
                    Entity.Risposte _riCorretta = objRisposte.getRisposte(_riUtente.IDDomanda)
                                                  .Where(c => c.Corretta == true)
                                                  .Last();

                    // For example, with 10 picks and 7 matching IDs, the boxes show 7 and 3.
                    if (_riUtente.IDRisposta == _riCorretta.IDRisposta)
                        _esatte++;
                    else
                        _errate++;
                }

                txtNRisposteEsatte.Text = _esatte.ToString();
                txtNRisposteErrate.Text = _errate.ToString();

                // Inserisci in trend
                Entity.Trend TrendItem = new Entity.Trend();
                TrendItem.Esatte = _esatte;
                TrendItem.Errate = _errate;
                objTrend.Insert(TrendItem);

                btnIniziaQuiz.Enabled = true;
                btnVerificaRisposte.Enabled = false;
                // Answers can still be browsed through dgvDomande, but they can no longer be
                // changed until a new quiz starts.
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
                objRisposte.Dispose();
                objTrend.Dispose();
            }
        }

        private void GetTrend()
        {
            // Inizializza BLL
            BLL.Trend objTrend = new BLL.Trend();
            try
            {
                dgvTrend.DataSource = null;
                dgvTrend.DataSource = objTrend.getTrend();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objTrend.Dispose();
            }
        }

        //Eventi dataGridView
        private void dgvDomande_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, which has no question to show.
            if (e.RowIndex < 0) return;

            // Inizializza BLL
            BLL.Risposte objRisposte = new BLL.Risposte();

            try
            {
                itemDomanda = listaDomandeQuiz[e.RowIndex];

                // Lista risposte, con la scelta già fatta dall'utente
                listaRisposteDomanda = new List<RisposteEsame>();
                foreach (Entity.Risposte itemRB in objRisposte.getRisposte(itemDomanda.IDDomanda))
                {
                    RisposteEsame itemRispostaEsame = new RisposteEsame();
                    itemRispostaEsame.IDRisposta = itemRB.IDRisposta;
                    itemRispostaEsame.IDDomanda = itemRB.IDDomanda;
                    itemRispostaEsame.Risposta = itemRB.Risposta;
                    // Here Corretta means "picked by the user", not "correct answer". It drives
                    // the Scelta checkbox, so returning to a question shows the earlier pick.
                    itemRispostaEsame.Corretta = listaRisposteUtente.Any(r => r.IDDomanda == itemRB.IDDomanda && r.IDRisposta == itemRB.IDRisposta);
                    listaRisposteDomanda.Add(itemRispostaEsame);
                }

                dgvRisposte.DataSource = null;
                dgvRisposte.DataSource = listaRisposteDomanda;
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
                objRisposte.Dispose();
            }
        }

        private void dgvRisposte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // la risposta cliccata diventa la scelta della domanda
            if (e.RowIndex >= 0)
                dgvRisposte.Rows[e.RowIndex].Cells[4].Value = true;
        }

        private void dgvRisposte_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes to the Scelta column matter. Other columns and header rows are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 4) return;

            // Grid rows and listaRisposteDomanda share indexes because the grid is bound to that
            // list.
            RisposteEsame _risposta = listaRisposteDomanda[e.RowIndex];

            // When a cell is set to false, nothing is recorded. The clearing loop below sets other
            // rows to false, and those re-raised events stop here, so the loop does not repeat
            // itself.
            if (Convert.ToBoolean(dgvRisposte.Rows[e.RowIndex].Cells[4].Value))
            {
                // una sola risposta per domanda: sostituisce la precedente
                listaRisposteUtente.RemoveAll(r => r.IDDomanda == _risposta.IDDomanda);
                listaRisposteUtente.Add(_risposta);

                foreach (DataGridViewRow row in dgvRisposte.Rows)
                {
                    if (row.Index != e.RowIndex && Convert.ToBoolean(row.Cells[4].Value))
                        row.Cells[4].Value = false;
                }
            }
        }
    }
}
