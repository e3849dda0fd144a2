/*
 * Lets the user list, add, rename and delete routes through a grid and a detail panel.
 * CaricaPercorsi fills the grid from BLL.Percorsi.getPercorsi; RowEnter and CellContentClick copy
 * the chosen row's entity into itemPercorsi and the text boxes; Salva and Elimina act on
 * itemPercorsi and reload the grid when they succeed. itemPercorsi is the state shared by all
 * handlers: it decides insert versus update and which route is deleted. Salva, Elimina and
 * CaricaPercorsi each create a BLL.Percorsi and dispose it in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace NCCQuiz.FormApp
{
    public partial class frmDefinisciPercorso : Form
    {
        /// <summary>
        /// Reassigned by Salva and Elimina for the span of one click and disposed in their finally
        /// blocks.
        /// </summary>
        private NCCQuiz.BLL.Percorsi objPercorsi;

        /// <summary>
        /// Data source of the grid, replaced by a fresh list on every reload.
        /// </summary>
        private List<NCCQuiz.Entity.Percorsi> listaPercorsi;

        private NCCQuiz.Classi.Utility srv;

        /// <summary>
        /// Entity bound to the selected grid row, or null after Nuovo, a successful delete, a
        /// failed insert, or before any row is chosen.
        /// </summary>
        private NCCQuiz.Entity.Percorsi itemPercorsi;

        public frmDefinisciPercorso()
        {
            InitializeComponent();
        }

        private void frmDefinisciPercorso_Load(object sender, EventArgs e)
        {
            this.CaricaPercorsi();
        }

        
        private void btnNuovo_Click(object sender, EventArgs e)
        {
            // "0" is only shown as the ID; clearing itemPercorsi below is what makes the next
            // Salva insert.
            txtID.Text = "0";
            
            txtNome.Text = "";
            itemPercorsi = null;
            txtNome.Focus();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            objPercorsi = new BLL.Percorsi();
            try
            {
                // An empty name returns inside the try, so the finally still disposes objPercorsi
                // and no BLL call is made.
                if (txtNome.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Nome via Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int ret =  0;
                // A null itemPercorsi means insert and a non-null one means update. After an
                // insert it keeps the new entity, so the next Salva takes the update branch until
                // Nuovo clears it; after a failed insert it is dropped, so the next Salva inserts.
                if (itemPercorsi != null)
                {
                    // This edits the object bound to the grid row in place, before the save result
                    // is known; a failed update puts the stored name back.
                    string nome = itemPercorsi.Percorso;
                    itemPercorsi.Percorso = txtNome.Text;
                    // A result below 1 counts as failure, e.g. 0 rows affected shows the error
                    // message.
                    ret = objPercorsi.UpdatePercorsi(itemPercorsi);
                    if (ret < 1) itemPercorsi.Percorso = nome;
                }
                else
                {
                    itemPercorsi = new Entity.Percorsi();
                    itemPercorsi.Percorso = txtNome.Text;
                    // A result below 1 counts as failure here as well.
                    ret = objPercorsi.InsertPercorsi(itemPercorsi);
                    if (ret < 1) itemPercorsi = null;
                }
                if (ret > 0)
                {
                    // Reloading binds the grid to a new list, so the saved name or new row appears
                    // from the database.
                    CaricaPercorsi();
                    MessageBox.Show("Aggiornamento effettuato con successo!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Errore in fase di aggiornamento.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success, on the early return and after an exception.
                objPercorsi.Dispose();
            }
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            DialogResult risp =  MessageBox.Show("Vuoi eliminare il percorso selezionato ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
       
            // Only No stops the delete; Yes falls to the else branch.
            if( risp == DialogResult.No)
            {
            }
            else
            {
                objPercorsi = new BLL.Percorsi();
                try
                {
                    // The confirmation comes first; with nothing selected the warning follows it
                    // and no delete call is made.
                    if (itemPercorsi != null)
                    {
                        int ret = objPercorsi.DeletePercorso(itemPercorsi);
                        // A result of 0 or less leaves the fields and itemPercorsi as they were
                        // and shows no message.
                        if (ret > 0)
                        {
                            txtID.Text = "";
                         
                            txtNome.Text = "";
                            // The deleted route is no longer selected, so the next Salva inserts.
                            itemPercorsi = null;
                            CaricaPercorsi();
                            MessageBox.Show("Percorso eliminato correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Devi prima selezionare un percorso da eliminare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objPercorsi.Dispose();
                }
            }
        }

        private void dgvPercorsi_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid returns before the row index is used.
            if (dgvPercorsi.Rows.Count < 1)
                return;
            // The test admits only column 1: entering a row through column 0 leaves itemPercorsi
            // and the text boxes unchanged.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 2)
            {
                
                // The entered row is read by its index: the selection may not have moved to it
                // yet, and may hold no row at all.
                itemPercorsi = (NCCQuiz.Entity.Percorsi)dgvPercorsi.Rows[e.RowIndex].DataBoundItem;
                if (itemPercorsi != null)
                {                    
                    txtID.Text = itemPercorsi.IDPercorso.ToString();
                    txtNome.Text = itemPercorsi.Percorso;
                }
            }

        }

        private void CaricaPercorsi()
        {
            // A local of its own, so the object of a Salva or Elimina that reloads the list is the
            // one their finally disposes.
            BLL.Percorsi objPercorsi = new BLL.Percorsi();
            try
            {
                // This empty list is replaced at once by the result of getPercorsi.
                listaPercorsi = new List<Entity.Percorsi>();
                listaPercorsi = objPercorsi.getPercorsi();
                dgvPercorsi.DataSource = listaPercorsi;
                // Columns are generated from the bound list, so they are set by position: 0 is the
                // centred 50-pixel ID column and 1 is given 550 pixels.
                dgvPercorsi.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvPercorsi.Columns[0].HeaderText = "ID";
                dgvPercorsi.Columns[0].Width = 50;
                
                dgvPercorsi.Columns[1].Width = 550;
            }
            catch (Exception ex)
            {
                // If getPercorsi throws, DataSource is not reassigned and the grid keeps its
                // previous rows.
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objPercorsi.Dispose();
            }
        }

        private void dgvPercorsi_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPercorsi.Rows.Count < 1)
                return;
            // Same column-1 rule as RowEnter.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 2)
            {
                
                // Unlike RowEnter, this reads the current selection instead of e.RowIndex; with
                // FullRowSelect and MultiSelect off, at most one row is selected.
                itemPercorsi = (NCCQuiz.Entity.Percorsi)dgvPercorsi.SelectedRows[0].DataBoundItem;
                if (itemPercorsi != null)
                {                    
                    txtID.Text = itemPercorsi.IDPercorso.ToString();
                    txtNome.Text = itemPercorsi.Percorso;
                }
            }
        }

    }
}
