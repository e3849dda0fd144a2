/*
 * Lets the user browse quiz questions and their answers in two linked grids, and start adding,
 * editing or deleting either. Loading fills the question grid from the Domande business object.
 * Entering a question row records it in itemDomanda and fills the answer grid from Risposte for
 * its IDDomanda. Inserts and edits open frmDomanda or frmRisposta without waiting and hand them
 * the grid concerned. Deletions run here after a Yes/No prompt and then reload the affected grid,
 * while the filter box narrows listaDomande without going back to the business layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.BLL;
using System.Data.SqlClient;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaDomande : Form
    {
       #region DICHIARAZIONE
       /// <summary>
       /// Business object recreated by each getDomande call and disposed in its finally block, so
       /// it is not usable between calls.
       /// </summary>
       private Domande objDomande;

       /// <summary>
       /// Full, unfiltered list from the last getDomande call. txtFilter_TextChanged always filters
       /// this list, so each keystroke starts from every question rather than from the previous
       /// result.
       /// </summary>
       private List<Entity.Domande> listaDomande;

       private Entity.Domande itemDomanda;

       /// <summary>
       /// Answer set by a click or double-click in columns 1 to 2, or read again from the selection
       /// when deleting.
       /// </summary>
       private Entity.Risposte itemRisposta;

       /// <summary>
       /// Recreated and disposed by each getRisposte call, in the same way as objDomande.
       /// </summary>
       private Risposte objRisposte;

       private List<NCCQuiz.Entity.Risposte> listaRisposte;

       #endregion

        #region COSTRUTTORE
        public frmImpostaDomande()
        {
            InitializeComponent();
        }
        #endregion


        #region LOAD

        private void frmImpostaDomande_Load(object sender, EventArgs e)
        {
            this.getDomande(dgvDomande);
        }

        #endregion

        #region METODI

        /// <summary>
        /// The parameter shadows the field of the same name, and the callers pass the field itself.
        /// Column settings go by position, so they follow the order of the columns generated from
        /// Entity.Domande's properties: column 0 gets 100 pixels, centred, and column 1 gets 807,
        /// using 907 of the grid's 968.
        /// </summary>
        private void getDomande(DataGridView dgvDomande)
        {
            objDomande = new Domande();

            listaDomande = new List<Entity.Domande>();

            try
            {
                listaDomande = objDomande.getDomande();

                dgvDomande.DataSource = listaDomande;

                dgvDomande.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                dgvDomande.Columns[0].Width = 100;

                dgvDomande.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
  
                dgvDomande.Columns[1].Width = 807;



            }
            catch (Exception ex)
            {
                // A failure leaves the grid as it was and only shows the message, and the finally
                // block still disposes the business object.
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objDomande.Dispose();
            }
        }

        /// <summary>
        /// Replaces the answer grid's contents with the answers of question IDomanda. Columns 0 and
        /// 1 are hidden, so the user sees column 2 at 807 pixels and column 3 centred at 100. As in
        /// getDomande, these indices depend on the bound property order.
        /// </summary>
        private void getRisposte(int IDomanda)
        {
            objRisposte = new Risposte();

            listaRisposte = new List<Entity.Risposte>();

            try
            {
                listaRisposte = objRisposte.getRisposte(IDomanda);

                dgvRisposte.DataSource = listaRisposte;

                dgvRisposte.Columns[0].Visible = false;

                dgvRisposte.Columns[1].Visible = false;

                dgvRisposte.Columns[2].Width = 807;

                dgvRisposte.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvRisposte.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvRisposte.Columns[3].Width = 100;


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

        #endregion

        #region EVENTI
        /// <summary>
        /// Answers are loaded only when the current cell's column is 1, 2 or 3. Entering a row with
        /// any other column index leaves itemDomanda and the answer grid unchanged.
        /// </summary>
        private void dgvDomande_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDomande.Rows.Count < 1)
                return;


            if (e.ColumnIndex > 0 && e.ColumnIndex < 4)
            {
                // itemDomanda stays as the question whose answers are listed. Adding an answer and
                // refreshing answers use it instead of rereading the selection. The entered row is
                // e.RowIndex: on Windows RowEnter comes before the selection moves.
                itemDomanda = (Entity.Domande)dgvDomande.Rows[e.RowIndex].DataBoundItem;

                this.getRisposte(itemDomanda.IDDomanda);
            }
        }

        /// <summary>
        /// Opens the question editor for the selected row, with the same column rule as RowEnter.
        /// Show is modeless, so this handler returns at once, and the child receives the question
        /// and this grid. Copying MdiParent places the child in the same MDI container as this
        /// form.
        /// </summary>
        private void dgvDomande_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDomande.Rows.Count < 1)
                return;



            if (e.ColumnIndex > 0 && e.ColumnIndex < 4)
            {
                    itemDomanda = (Entity.Domande)dgvDomande.SelectedRows[0].DataBoundItem;

                    frmDomanda frm = new frmDomanda();
                    frm.MdiParent = MdiParent;
                    frm.Domanda = itemDomanda;
                    frm.dgv = dgvDomande;
                    frm.Text = "Aggiorna domande: ";
                    frm.Show();

            
            }
        }

        /// <summary>
        /// Opens the same editor as the double-click, but with no question and an insert title.
        /// </summary>
        private void btnNuovaDomanda_Click(object sender, EventArgs e)
        {
            frmDomanda frm = new frmDomanda();
            frm.MdiParent = MdiParent;
            frm.Domanda = null;
            frm.dgv = dgvDomande;
            frm.Text = "Inserisci domande: ";
            frm.Show();
        }

        /// <summary>
        /// Only a positive return from DeleteDomanda counts as success. Zero or less ends without
        /// any message, and an exception is shown as an error. objElimina is a separate instance
        /// from the one that getDomande creates for the reload.
        /// </summary>
        private void btnEliminaDomanda_Click(object sender, EventArgs e)
        {

            if (dgvDomande.Rows.Count < 1)
                return;

            //RICHIEDIAMO UNA CONFERMA ELIMINAZIONE

            DialogResult result = MessageBox.Show("Vuoi eliminare la domanda selezionata ?", "NCC Quiz", MessageBoxButtons.YesNo,
             MessageBoxIcon.Question);

            if (result == DialogResult.No)
                return;

            Domande objElimina = new Domande();

            try
            {
                // The question deleted is the highlighted row that the prompt refers to, however
                // it was highlighted.
                itemDomanda = (Entity.Domande)dgvDomande.SelectedRows[0].DataBoundItem;

                if (itemDomanda != null)
                {

                    int retval = objElimina.DeleteDomanda(itemDomanda);

                    if (retval > 0)
                    {
                        // This clears the answers first so they are not left showing for a
                        // question that no longer exists, and no new answer goes to it.
                        dgvRisposte.DataSource = null; 
                        itemDomanda = null;
                        //RIPOPOLIAMO LA GRIGLIA DOMANDE
                        this.getDomande(dgvDomande);

                        MessageBox.Show("Domanda eliminata correttamente", "NCC Quiz", MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objElimina.Dispose();
            }

        }

        /// <summary>
        /// The new answer is tied to itemDomanda, the question last entered through columns 1 to 3,
        /// not to the current selection. It is null before any such entry and after a question is
        /// deleted.
        /// </summary>
        private void btnNuovaRisposta_Click(object sender, EventArgs e)
        {
            if (dgvDomande.Rows.Count < 1)
                return;

 
            frmRisposta frm = new frmRisposta();
            frm.MdiParent = MdiParent;
            frm.Domanda = itemDomanda;
            frm.Risposte = null;
            frm.dgv = dgvRisposte;
            frm.Text = "Inserisci Risposta: ";
            frm.Show();

        }

        /// <summary>
        /// The selected answer must be non-null before the prompt, and it is checked again inside
        /// the try block. After a positive return from DeleteRisposta, the answer grid is reloaded
        /// for itemDomanda, the question whose answers are on show.
        /// </summary>
        private void btnEliminaRisposta_Click(object sender, EventArgs e)
        {

            if (dgvDomande.Rows.Count < 1)
                return;

            if (dgvRisposte.Rows.Count < 1)
                return;

            itemRisposta = (Entity.Risposte)dgvRisposte.SelectedRows[0].DataBoundItem;

            //VERIFICHIAMO SE SIA STATO SELEZIONATO UN ELEMENTO DELLA GRIGLIA.

            if (itemRisposta == null)
            {

                MessageBox.Show("devi selezionare la risposta da eliminare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //RICHIEDIAMO UNA CONFERMA ELIMINAZIONE

            DialogResult result = MessageBox.Show("Vuoi eliminare la risposta selezionata ?", "NCC Quiz", MessageBoxButtons.YesNo,
             MessageBoxIcon.Question);

            if (result == DialogResult.No)
                return;


            Risposte objElimina = new Risposte();

            try
            {

                if (itemRisposta != null)
                {

                    int retval = objElimina.DeleteRisposta(itemRisposta);

                    if (retval > 0)
                    {

                        //RIPOPOLIAMO LA GRIGLIA RISPOSTE
                        this.getRisposte(itemDomanda.IDDomanda);

                        MessageBox.Show("Risposta eliminata correttamente", "NCC Quiz", MessageBoxButtons.OK,
                              MessageBoxIcon.Information);

                       
                    }
                }
                else
                {

                    MessageBox.Show("devi selezionare la risposta da eliminare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                objElimina.Dispose();
            }

        }

        /// <summary>
        /// Only columns 1 and 2 update itemRisposta. Since getRisposte hides columns 0 and 1, this
        /// means just column 2 in practice, and a click in column 3 leaves itemRisposta as it was.
        /// </summary>
        private void dgvRisposte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRisposte.Rows.Count < 1)
                return;

            if (e.ColumnIndex > 0 && e.ColumnIndex < 3)
            {         
                itemRisposta = (Entity.Risposte)dgvRisposte.SelectedRows[0].DataBoundItem;
            }
        }

        /// <summary>
        /// Uses the same column rule as the single click. It opens the answer editor modelessly,
        /// passing the current question, the selected answer and this grid.
        /// </summary>
        private void dgvRisposte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRisposte.Rows.Count < 1)
                return;

            if (e.ColumnIndex > 0 && e.ColumnIndex < 3)
            {
                itemRisposta = (Entity.Risposte)dgvRisposte.SelectedRows[0].DataBoundItem;


                frmRisposta frm = new frmRisposta();
                frm.MdiParent = MdiParent;
                frm.Domanda = itemDomanda;
                frm.Risposte = itemRisposta;
                frm.dgv = dgvRisposte;
                frm.Text = "Aggiorna Risposte: ";
                frm.Show();

            }

        }

        #endregion

        /// <summary>
        /// Contains is case-sensitive and ordinal. With the questions "Capital of Italy" and
        /// "capital city", typing "Capital" keeps only the first, and empty text keeps every
        /// question. The grid gets a new list rather than listaDomande, so the full list survives
        /// for later keystrokes.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // The query runs lazily during the foreach below. So a question whose Domanda text
                // is null throws there, and the catch shows the message.
                var listaFiltered = from n in listaDomande
                                    where n.Domanda.Contains(txtFilter.Text)
                                    select n;

                List<NCCQuiz.Entity.Domande> lista = new List<NCCQuiz.Entity.Domande>();

                foreach (var item in listaFiltered)
                {
                    lista.Add(item);
                }

                dgvDomande.DataSource = lista;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }



        }
    }

}
