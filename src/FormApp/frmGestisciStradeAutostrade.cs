/*
 * Maintains the list of roads: shows them in a grid, edits one name in a detail panel, and
 * inserts, renames or deletes through BLL.Strade. The field itemStrade ties the parts together:
 * grid clicks load it, Nuovo clears it, and Salva and Elimina act on it. Each action opens a fresh
 * BLL object and disposes it in its finally block, and each successful change calls CaricaStrade
 * to reload and rebind the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmGestisciStradeAutostrade : Form
    {
        /// <summary>
        /// Recreated by every action and disposed at its end; it is not kept open between clicks.
        /// </summary>
        private NCCQuiz.BLL.Strade objStrade;
        private List<Strade> listaStrade;
        /// <summary>
        /// Null means the next save inserts. Otherwise saves rename this road and deletes remove
        /// it.
        /// </summary>
        private Strade itemStrade;

        public frmGestisciStradeAutostrade()
        {
            InitializeComponent();
        }

        private void frmGestisciStradeAutostrade_Load(object sender, EventArgs e)
        {
            CaricaStrade();
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            // ID 0 marks an unsaved road in the detail panel, and clearing itemStrade sends the
            // next save down the insert path.
            txtID.Text = "0";
            txtNome.Text = "";
            itemStrade = null;
            txtNome.Focus();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            objStrade = new NCCQuiz.BLL.Strade();
            try
            {
                // An empty name stops here; the return still runs the finally block, so objStrade
                // is disposed.
                if (txtNome.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Nome Strada Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int ret = 0;
                if (itemStrade != null)
                {
                    itemStrade.Descrizione = txtNome.Text;
                    ret = objStrade.Update(itemStrade);
                }
                else
                {
                    // After an insert, itemStrade keeps the new object, so a further save without
                    // picking another row calls Update on it.
                    itemStrade = new Strade();
                    itemStrade.Descrizione = txtNome.Text;
                    ret = objStrade.Insert(itemStrade);
                }

                // A result above 0 counts as success; 0 or less shows the error box and leaves the
                // typed detail in place.
                if (ret > 0)
                {
                    CaricaStrade();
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
                objStrade.Dispose();
            }
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            // Nothing is selected after load, after Nuovo or after a delete, so the delete is
            // refused in those states.
            if (itemStrade == null)
            {
                MessageBox.Show("Devi prima selezionare una strada da eliminare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Delete removes the road's points of interest before the road itself.
            DialogResult risp = MessageBox.Show("Vuoi eliminare la strada selezionata ?\nVerranno eliminati anche i suoi punti di interesse.", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (risp == DialogResult.No)
            {
                return;
            }

            objStrade = new NCCQuiz.BLL.Strade();
            try
            {
                int ret = objStrade.Delete(itemStrade);
                // When Delete returns 0 or less, no message is shown and the selection is kept.
                if (ret > 0)
                {
                    txtID.Text = "";
                    txtNome.Text = "";
                    itemStrade = null;
                    CaricaStrade();
                    MessageBox.Show("Strada eliminata correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStrade.Dispose();
            }
        }

        /// <summary>
        /// Wired to both the grid's CellClick and RowEnter events, so clicking the name cell of the
        /// row that is already current also reloads the detail.
        /// </summary>
        private void dgvStrade_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStrade.Rows.Count < 1 || e.RowIndex < 0)
                return;

            // Only the name column loads the detail, so the rebinding after a save (which enters
            // the ID column) leaves the detail as it is.
            if (e.ColumnIndex == 1)
            {
                // The bound item is the Strade instance held in listaStrade, so a rename on save
                // changes that list entry as well.
                itemStrade = (Strade)dgvStrade.Rows[e.RowIndex].DataBoundItem;
                if (itemStrade != null)
                {
                    txtID.Text = itemStrade.IDStrada.ToString();
                    txtNome.Text = itemStrade.Descrizione;
                }
            }
        }

        private void CaricaStrade()
        {
            objStrade = new NCCQuiz.BLL.Strade();
            try
            {
                listaStrade = new List<Strade>();
                listaStrade = objStrade.getStrade();

                // Clearing the source first drops the old generated columns, so the layout set
                // below applies to the ones generated for the new list.
                dgvStrade.DataSource = null;
                dgvStrade.DataSource = listaStrade;
                // Columns follow the property order of Strade: IDStrada, Descrizione.
                dgvStrade.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvStrade.Columns[0].HeaderText = "ID";
                dgvStrade.Columns[0].Width = 50;
                dgvStrade.Columns[1].Width = 550;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStrade.Dispose();
            }
        }
    }
}
