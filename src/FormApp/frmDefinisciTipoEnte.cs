/*
 * Lets the user list, add, edit and delete body types (TipoEnte) through a grid and two text
 * boxes. CaricaTipoEnte fills the grid from the BLL on load and again after each successful save
 * or delete. Entering a row's description cell copies that row's bound item into itemTipoEnte and
 * the text boxes. That field then decides whether Salva updates or inserts and what Elimina
 * removes, and Nuovo clears it so the next save inserts. Each handler creates its own BLL object
 * and disposes it in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmDefinisciTipoEnte : Form
    {
        /// <summary>
        /// Each handler assigns a fresh BLL object here and disposes it in its finally block, so no
        /// handler can rely on an instance left by another.
        /// </summary>
        private NCCQuiz.BLL.TipoEnte objTipoEnte;
        /// <summary>
        /// The list bound to the grid. Each row's DataBoundItem is an element of this list, so
        /// itemTipoEnte points at an object the grid is showing.
        /// </summary>
        private List<TipoEnte> listaTipoEnte;
        /// <summary>
        /// Null means the next save inserts. Otherwise saves update this type and deletes remove
        /// it.
        /// </summary>
        private TipoEnte itemTipoEnte;

        public frmDefinisciTipoEnte()
        {
            InitializeComponent();
        }

        private void frmDefinisciTipoEnte_Load(object sender, EventArgs e)
        {
            CaricaTipoEnte();
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            // "0" in the ID box is shown only to the user; Salva chooses insert or update from
            // itemTipoEnte alone.
            txtID.Text = "0";
            txtDescrizione.Text = "";
            itemTipoEnte = null;
            txtDescrizione.Focus();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            objTipoEnte = new NCCQuiz.BLL.TipoEnte();
            try
            {
                // Only empty text is rejected, so a description of spaces passes. The return sits
                // inside try, so finally still disposes objTipoEnte.
                if (txtDescrizione.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Nome Tipo Ente Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int result = 0;
                if (itemTipoEnte != null)
                {
                    // itemTipoEnte is the grid's own bound object, so the new text is set on it
                    // before UpdateTipoEnte runs.
                    itemTipoEnte.Descrizione = txtDescrizione.Text;
                    result = objTipoEnte.UpdateTipoEnte(itemTipoEnte);
                }
                else
                {
                    // After an insert, itemTipoEnte keeps this new object, so clicking Salva again
                    // without Nuovo takes the update branch.
                    itemTipoEnte = new TipoEnte();
                    itemTipoEnte.Descrizione = txtDescrizione.Text;
                    result = objTipoEnte.InsertTipoEnte(itemTipoEnte);
                }

                // Any positive count is success; zero or less shows the error and leaves the grid
                // unchanged.
                if (result > 0)
                {
                    CaricaTipoEnte();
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
                objTipoEnte.Dispose();
            }
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            if (itemTipoEnte == null)
            {
                MessageBox.Show("Devi prima selezionare un tipo di ente da eliminare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // DeleteTipoEnte removes the bodies of this type before the type itself.
            DialogResult result = MessageBox.Show("Vuoi eliminare il tipo di ente selezionato ?\nVerranno eliminati anche tutti gli enti di questo tipo.", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }

            objTipoEnte = new NCCQuiz.BLL.TipoEnte();
            try
            {
                // A count of zero shows no message and keeps the current selection and text.
                int c = objTipoEnte.DeleteTipoEnte(itemTipoEnte);
                if (c > 0)
                {
                    // The fields and itemTipoEnte are cleared before the reload, so the deleted
                    // type is no longer treated as selected.
                    txtID.Text = "";
                    txtDescrizione.Text = "";
                    itemTipoEnte = null;
                    CaricaTipoEnte();
                    MessageBox.Show("Tipo di ente eliminato correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objTipoEnte.Dispose();
            }
        }

        private void dgvTipoEnte_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skips an empty grid and negative row indexes.
            if (dgvTipoEnte.Rows.Count < 1 || e.RowIndex < 0)
                return;

            // Only the description column loads the detail, so the rebinding after a save (which
            // enters the ID column) leaves the detail as it is.
            if (e.ColumnIndex == 1)
            {
                // The row's DataBoundItem is the TipoEnte from listaTipoEnte; the null check
                // guards rows that have no bound object.
                itemTipoEnte = (TipoEnte)dgvTipoEnte.Rows[e.RowIndex].DataBoundItem;
                if (itemTipoEnte != null)
                {
                    txtID.Text = itemTipoEnte.TipoEnteID.ToString();
                    txtDescrizione.Text = itemTipoEnte.Descrizione;
                }
            }
        }

        private void CaricaTipoEnte()
        {
            objTipoEnte = new NCCQuiz.BLL.TipoEnte();
            try
            {
                listaTipoEnte = new List<TipoEnte>();
                listaTipoEnte = objTipoEnte.getTipoEnte();

                // Clearing DataSource first drops the old rows and columns, so the new list's
                // columns are generated again before the widths below are set on them.
                dgvTipoEnte.DataSource = null;
                dgvTipoEnte.DataSource = listaTipoEnte;
                // Columns follow the property order of TipoEnte: TipoEnteID, Descrizione.
                dgvTipoEnte.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTipoEnte.Columns[0].HeaderText = "ID";
                dgvTipoEnte.Columns[0].Width = 50;
                dgvTipoEnte.Columns[1].Width = 550;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objTipoEnte.Dispose();
            }
        }
    }
}
