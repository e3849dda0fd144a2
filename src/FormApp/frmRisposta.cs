/*
 * Edits an existing answer of a quiz question or adds a new one. On load it fills the text box and
 * check box from Risposte, when Risposte is set. The Save button checks the input, then updates or
 * inserts the answer through a BLL object. If the answer is marked correct, it clears the correct
 * flag on the question's other answers. It then reloads the caller's grid and closes. The caller
 * sets Domanda, Risposte and dgv before showing the form, and dgv is touched only after a save
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmRisposta : Form
    {
        /// <summary>
        /// The question the answer belongs to; the caller passes null when no question was chosen.
        /// </summary>
        public Domande Domanda { get; set; }

        /// <summary>
        /// The answer to edit; null opens the window for a new answer.
        /// </summary>
        public Risposte Risposte { get; set; }

        /// <summary>
        /// The caller's answer grid, reloaded after a save.
        /// </summary>
        public DataGridView dgv { get; set; }

        /// <summary>
        /// Created anew at each click of Save and disposed in its finally block, so one instance
        /// serves one save.
        /// </summary>
        private NCCQuiz.BLL.Risposte objRisposte;

        public frmRisposta()
        {
            InitializeComponent();
        }

        private void frmRisposta_Load(object sender, EventArgs e)
        {
            // When Risposte is null both boxes keep their designer defaults, ready for a new
            // answer.
            if (Risposte != null)
            {
                txtRisposta.Text = Risposte.Risposta;
                chkCorretta.Checked = Risposte.Corretta;
            }
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            // Created before the try so that the finally block can dispose it on every path, early
            // returns included.
            objRisposte = new NCCQuiz.BLL.Risposte();
            try
            {
                if (Domanda == null)
                {
                    MessageBox.Show("Devi prima selezionare una domanda.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (txtRisposta.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Testo della risposta mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Read before the save, so for a new answer the list does not yet hold it. The
                // list feeds both the numbering below and the clearing of other correct flags.
                List<Risposte> listaRisposte = objRisposte.getRisposte(Domanda.IDDomanda);
                int ret = 0;
                Risposte itemRisposta;
                if (Risposte != null)
                {
                    // The same object the caller passed in, so the new text and flag land on it
                    // before UpdateRisposta runs.
                    itemRisposta = Risposte;
                    itemRisposta.Risposta = txtRisposta.Text;
                    itemRisposta.Corretta = chkCorretta.Checked;
                    ret = objRisposte.UpdateRisposta(itemRisposta);
                }
                else
                {
                    // The key is the pair IDDomanda + IDRisposta, and the DAL does not number the
                    // answers: the new one takes the next number within its question.
                    int idRisposta = 0;
                    foreach (Risposte risposta in listaRisposte)
                    {
                        if (risposta.IDRisposta > idRisposta)
                            idRisposta = risposta.IDRisposta;
                    }
                    itemRisposta = new Risposte();
                    // Answers numbered 1, 2 and 4 give 5 here, and a question with no answers
                    // gives 1.
                    itemRisposta.IDRisposta = idRisposta + 1;
                    itemRisposta.IDDomanda = Domanda.IDDomanda;
                    itemRisposta.Risposta = txtRisposta.Text;
                    itemRisposta.Corretta = chkCorretta.Checked;
                    ret = objRisposte.InsertRisposta(itemRisposta);
                }
                // A result above zero counts as success. Zero or less shows an error and leaves
                // the form open for another try.
                if (ret > 0)
                {
                    // A question keeps one correct answer: the exam simulation scores against it.
                    if (itemRisposta.Corretta)
                    {
                        foreach (Risposte risposta in listaRisposte)
                        {
                            // The list holds the answers as they were before the save, so the one
                            // just saved is skipped by its number and each other answer still
                            // flagged correct is rewritten as not correct.
                            if (risposta.IDRisposta != itemRisposta.IDRisposta && risposta.Corretta)
                            {
                                risposta.Corretta = false;
                                objRisposte.UpdateRisposta(risposta);
                            }
                        }
                    }

                    //RIPOPOLIAMO LA GRIGLIA RISPOSTE DEL CHIAMANTE
                    dgv.DataSource = objRisposte.getRisposte(Domanda.IDDomanda);
                    // Columns are addressed by position, so a change to the columns the grid
                    // builds from Risposte shifts which ones these settings hit.
                    dgv.Columns[0].Visible = false;
                    dgv.Columns[1].Visible = false;
                    dgv.Columns[2].Width = 807;
                    dgv.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv.Columns[3].Width = 100;

                    MessageBox.Show("Aggiornamento effettuato con successo!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Errore in fase di aggiornamento.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown by the data calls or the grid ends up here; its message is
                // shown and the form stays open.
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objRisposte.Dispose();
            }
        }
    }
}
