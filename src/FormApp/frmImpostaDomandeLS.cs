using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaDomandeLS : Form
    {
        #region Variabili
            /// <summary>
            /// The item fields hold the current selections shared by the handlers. The combo sets
            /// itemLingua, the question grid sets itemDomanda, and the answer grid sets
            /// itemRisposta.
            /// </summary>
            private NCCQuiz.BLL.Lingue objLingua;
            private List<NCCQuiz.Entity.Lingue> listaLingue;
            private NCCQuiz.Entity.Lingue itemLingua;

            private NCCQuiz.BLL.DomandeLS objDomande;
            private List<NCCQuiz.Entity.DomandeLS> listaDomande;
            private NCCQuiz.Entity.DomandeLS itemDomanda;

            private NCCQuiz.Entity.RisposteLS itemRisposta;
            private NCCQuiz.BLL.RisposteLS objRisposte;
            private List<NCCQuiz.Entity.RisposteLS> listaRisposte;
        #endregion

        public frmImpostaDomandeLS()
        {
            InitializeComponent();
        }

        private void frmImpostaDomandeLS_Load(object sender, EventArgs e)
        {
            this.LoadLingue();
        }

        private void LoadLingue()
        {
            // The instance is created outside the try so the finally block always has an object to
            // dispose, even when getLingue throws.
            objLingua = new NCCQuiz.BLL.Lingue();

            try
            {
                listaLingue = new List<NCCQuiz.Entity.Lingue>();
                listaLingue = objLingua.getLingue();

                // ValueMember and DisplayMember are set before the items are added, so every
                // entry, the placeholder included, shows its Descrizione.
                this.cboLingua.ValueMember = "IDLingua";
                this.cboLingua.DisplayMember = "Descrizione";

                //Inserisco la combo vuota
                NCCQuiz.Entity.Lingue itemVuoto = new NCCQuiz.Entity.Lingue();
                // The placeholder sits at index 0 with IDLingua 0. The index checks in getDomande
                // and getRisposte rely on real languages starting at index 1.
                itemVuoto.IDLingua = 0;
                itemVuoto.Descrizione = "Seleziona";
                this.cboLingua.Items.Add(itemVuoto);

                foreach(NCCQuiz.Entity.Lingue lingua in listaLingue)
                {
                    this.cboLingua.Items.Add(lingua);
                }
                // Setting the index raises SelectedIndexChanged, so itemLingua becomes the
                // placeholder, and getDomande then stops at its index check without querying.
                this.cboLingua.SelectedIndex = 0;
            }
            catch (Exception errore)
            {
                MessageBox.Show(errore.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objLingua.Dispose();
            } 
        }

        private void getDomande(DataGridView dgvDomande, int IDLingua)
        {
            // With the placeholder the grid is emptied, so no question of the language left stays
            // on screen to be edited under language 0.
            if (this.cboLingua.SelectedIndex < 1) { this.dgvDomande.DataSource = null; return; } //Controllo se la combo è valida

            objDomande = new NCCQuiz.BLL.DomandeLS();
            listaDomande = new List<NCCQuiz.Entity.DomandeLS>();

            try
            {
                listaDomande = objDomande.getDomandeLS(itemLingua.IDLingua);

                this.dgvDomande.DataSource = listaDomande;
                // Column positions follow the property order of DomandeLS. Reordering the
                // properties changes which column is centred, hidden or widened. The widths 100 +
                // 807 = 907 fit inside the 968-pixel grid.
                this.dgvDomande.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgvDomande.Columns[0].Width = 100;
                this.dgvDomande.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgvDomande.Columns[1].Visible = false;
                this.dgvDomande.Columns[2].Width = 807;
            }
            catch (Exception errore)
            {
                MessageBox.Show(errore.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDomande.Dispose();
            }
        }

        private void getRisposte(int IDomanda, int IDLingua)
        {
            if (this.cboLingua.SelectedIndex < 1) return; //Controllo se la combo è valida

            objRisposte = new NCCQuiz.BLL.RisposteLS();
            listaRisposte = new List<NCCQuiz.Entity.RisposteLS>();

            try
            {
                listaRisposte = objRisposte.getRisposteLS(IDomanda, itemLingua.IDLingua);
                dgvRisposte.DataSource = listaRisposte;
                // Columns 0 to 2 of RisposteLS are hidden. Only column 3 (807 wide) and column 4
                // (100 wide, centred) are shown.
                dgvRisposte.Columns[0].Visible = false;
                dgvRisposte.Columns[1].Visible = false;
                dgvRisposte.Columns[2].Visible = false;
                dgvRisposte.Columns[3].Width = 807;
                dgvRisposte.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvRisposte.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvRisposte.Columns[4].Width = 100;
            }
            catch (Exception errore)
            {
                MessageBox.Show(errore.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objRisposte.Dispose();
            }
        }

        private void dgvDomande_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            //Controllo se ci sono righe
            if (dgvDomande.Rows.Count < 1) return; //Controllo se ci sono righe

            // Entering a row through column 0 does not reload the answers. itemDomanda set here is
            // the question that the answer buttons and the answer window work on. The entered row
            // is e.RowIndex: on Windows RowEnter comes before the selection moves.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 5)
            {
                //Ottengo l'oggetto selezionato
                itemDomanda = (NCCQuiz.Entity.DomandeLS)dgvDomande.Rows[e.RowIndex].DataBoundItem;
                getRisposte(itemDomanda.IDDomanda, itemLingua.IDLingua);
            }
        }

        private void cboLingua_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // itemLingua must be assigned before getDomande, because getDomande and
                // getRisposte read the language from this field and not from their parameter.
                itemLingua = (NCCQuiz.Entity.Lingue)this.cboLingua.SelectedItem;

                //Carico le domande
                getDomande(dgvDomande, itemLingua.IDLingua);

                // The answer grid and the chosen question are cleared because they belong to the
                // previous language.
                dgvRisposte.DataSource = null;//Svuoto la griglia delle risposte
                itemDomanda = null;
                dgvDomande.Focus();
            }
            catch (Exception errore)
            {
                MessageBox.Show(errore.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//Fine cboLingua_SelectedIndexChanged 

        private void dgvDomande_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //Controllo se ci sono righe
            if (dgvDomande.Rows.Count < 1) return; //Controllo se ci sono righe

            // Column 1 is hidden, so of the visible columns only column 2 opens the window.
            // Double-clicking column 0 does nothing.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 4)
            {
                //Ottengo l'oggetto selezionato
                itemDomanda = (NCCQuiz.Entity.DomandeLS)dgvDomande.SelectedRows[0].DataBoundItem;

                //Carico il set di parametri dell'oggetto
                frmDomandaLS formDomande = new frmDomandaLS();
                formDomande.MdiParent = this.MdiParent;
                formDomande.IDLingua = itemLingua.IDLingua;
                formDomande.Domanda = itemDomanda;
                formDomande.dgv = dgvDomande;
                formDomande.Text = "Aggiorna domande: ";

                // Show, not ShowDialog, so this screen stays usable while the window is open.
                // Copying MdiParent opens the window inside the same MDI container.
                formDomande.Show();
            }
        }

        private void dgvRisposte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //Controllo se ci sono righe
            if (dgvRisposte.Rows.Count < 1) return; //Controllo se ci sono righe

            // As in the click handler, only column 3 passes among the visible columns, so
            // double-clicking column 4 opens nothing.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 4)
            {
                //Ottengo l'oggetto selezionato
                itemRisposta = (NCCQuiz.Entity.RisposteLS)dgvRisposte.SelectedRows[0].DataBoundItem;

                //Carico il set di parametri dell'oggetto
                frmRispostaLS formRisposte = new frmRispostaLS();
                formRisposte.MdiParent = this.MdiParent;
                formRisposte.IDLingua = itemLingua.IDLingua;
                formRisposte.Domanda = itemDomanda;
                formRisposte.Risposte = itemRisposta;
                formRisposte.dgv = dgvRisposte;
                formRisposte.Text = "Aggiorna Risposte: ";

                formRisposte.Show();
            }
        }

        private void btnNuovaDomanda_Click(object sender, EventArgs e)
        {
            //Carico il set di parametri dell'oggetto
            frmDomandaLS formDomande = new frmDomandaLS();
            formDomande.MdiParent = this.MdiParent;
            // With the placeholder selected, this passes IDLingua 0 to the window.
            formDomande.IDLingua = itemLingua.IDLingua;
            formDomande.Domanda = null;
            formDomande.dgv = dgvDomande;
            formDomande.Text = "Inserisci domande: ";

            formDomande.Show();
        }

        private void btnEliminaDomanda_Click(object sender, EventArgs e)
        {
            //Controllo se ci sono righe
            if (dgvDomande.Rows.Count < 1) return; //Controllo se ci sono righe

            DialogResult rispostaUtente = MessageBox.Show("Vuoi eliminare la domanda selezionata ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rispostaUtente == System.Windows.Forms.DialogResult.No) { return; }

            NCCQuiz.BLL.DomandeLS objElimina = new NCCQuiz.BLL.DomandeLS();
            try
            {
                // The question deleted is the highlighted row that the prompt refers to.
                itemDomanda = (NCCQuiz.Entity.DomandeLS)dgvDomande.SelectedRows[0].DataBoundItem;
                if (itemDomanda != null)
                {
                    int rowAggiorna = objElimina.DeleteDomanda(itemDomanda);
                    // The list is reloaded and the message shown only when at least one row was
                    // deleted. A result of zero ends the method silently.
                    if (rowAggiorna > 0)
                    {
                        // The answer grid is emptied first so that answers of the deleted question
                        // are not left on screen after the question list reloads, and no new
                        // answer goes to it.
                        dgvRisposte.DataSource = null;
                        itemDomanda = null;
                        getDomande(dgvDomande, itemLingua.IDLingua);
                        MessageBox.Show("Domanda eliminata correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } //Fine if(rowAggiorna>0)
                }
            }
            catch (Exception errore)
            {
                MessageBox.Show(errore.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objElimina.Dispose();
            }
        }//Fine btnEliminaDomanda_Click

        private void btnNuovaRisposta_Click(object sender, EventArgs e)
        {
            //Controllo se ci sono righe
            if (dgvDomande.Rows.Count < 1) return; //Controllo se ci sono righe

            //Carico il set di parametri dell'oggetto
            frmRispostaLS formRisposte = new frmRispostaLS();
            formRisposte.MdiParent = this.MdiParent;
            // Requires at least one question row. The answer is tied to itemDomanda, the question
            // entered last in the question grid of this language, or none after a change of
            // language or a deletion.
            formRisposte.IDLingua = itemLingua.IDLingua;
            formRisposte.Domanda = itemDomanda;
            formRisposte.Risposte = null;
            formRisposte.dgv = dgvRisposte;
            formRisposte.Text = "Inserisci Risposta: ";

            formRisposte.Show();
        }

        private void btnEliminaRisposta_Click(object sender, EventArgs e)
        {
            //Controllo se ci sono righe
            if (dgvDomande.Rows.Count < 1) return; //Controllo se ci sono righe

            //Controllo se ci sono righe risposte
            if (dgvRisposte.Rows.Count < 1) return; //Controllo se ci sono righe

            //Controllo se l'utente ha selezionato la risposta da eliminare
            itemRisposta = (NCCQuiz.Entity.RisposteLS)dgvRisposte.SelectedRows[0].DataBoundItem;
            if (itemRisposta == null)
            {
                MessageBox.Show("devi selezionare la risposta da eliminare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult rispostaUtente = MessageBox.Show("Vuoi eliminare la risposta selezionata ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rispostaUtente == System.Windows.Forms.DialogResult.No) { return; }

            NCCQuiz.BLL.RisposteLS objElimina = new NCCQuiz.BLL.RisposteLS();
            try
            {
                if (itemRisposta != null)
                {
                    int rowAggiorna = objElimina.DeleteRisposta(itemRisposta);
                    if (rowAggiorna > 0)
                    {
                        // The answers are reloaded for the same question, so the grid reflects the
                        // deletion without a change of selection.
                        getRisposte(itemDomanda.IDDomanda, itemLingua.IDLingua);
                        MessageBox.Show("Risposta eliminata correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } //Fine if(rowAggiorna>0)
                }
                else
                {
                    MessageBox.Show("devi selezionare la risposta da eliminare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception errore)
            {
                MessageBox.Show(errore.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objElimina.Dispose();
            }
        }//Fine btnEliminaRisposta_Click 

        private void dgvRisposte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Controllo se ci sono righe
            if (dgvRisposte.Rows.Count < 1) return; //Controllo se ci sono righe

            // Columns 0 to 2 of this grid are hidden, so column 3, the text column, is the only
            // visible column that passes this check. Clicks on column 4 leave itemRisposta as it
            // was.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 4)
            {
                //Ottengo l'oggetto selezionato
                itemRisposta = (NCCQuiz.Entity.RisposteLS)dgvRisposte.SelectedRows[0].DataBoundItem;
            }
        }

    }
}
