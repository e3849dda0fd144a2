/*
 * Lists documents in a grid, optionally only those of one topic, and opens the chosen one in a PDF
 * viewer child window. On load, GetDocumenti fetches all documents and topics through the BLL
 * classes, filters them, binds the list and fills an extra topic-name column by matching each
 * row's ID cell. A button click on the selected row and a double click on a row both pass the row
 * index to ApriDocumento.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmElencoDocumenti : Form
    {
        /// <summary>
        /// Set by the caller before the form loads, since the filter is applied only once, from the
        /// Load handler.
        /// </summary>
        public int IDContesto { get; set; }

        BLL.Documenti objDocumenti;
        BLL.Contesti objContesti;

        public frmElencoDocumenti()
        {
            InitializeComponent();
        }

        private void frmElencoDocumenti_Load(object sender, EventArgs e)
        {
            GetDocumenti();
        }

        private void btnApri_Click(object sender, EventArgs e)
        {
            if (dgvDocumenti.SelectedRows.Count > 0)
            {
                ApriDocumento(dgvDocumenti.SelectedRows[0].Index);
            }
        }

        private void dgvDocumenti_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header gives RowIndex -1.
            if (e.RowIndex >= 0)
            {
                ApriDocumento(e.RowIndex);
            }
        }

        private void GetDocumenti()
        {
            objDocumenti = new BLL.Documenti();
            objContesti = new BLL.Contesti();

            try
            {
                List<Entity.Documenti> listaDocumenti = objDocumenti.getDocumenti();
                List<Entity.Contesti> listaContesti = objContesti.getContesti();

                // IDContesto 0 lists the documents of every topic.
                if (IDContesto > 0)
                {
                    // For example, IDContesto 3 keeps only documents whose topic ID is 3; an ID
                    // that matches none leaves the grid empty.
                    listaDocumenti = (from doc in listaDocumenti
                                      where doc.IDContesto == IDContesto
                                      select doc).ToList();
                }

                dgvDocumenti.DataSource = listaDocumenti;
                // Cell 1 must hold the topic ID as an int, because the lookup below casts it.
                dgvDocumenti.Columns[0].Visible = false;
                dgvDocumenti.Columns[1].Visible = false;
                dgvDocumenti.Columns[2].Width = 250;
                dgvDocumenti.Columns[3].Width = 250;

                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                dgvDocumenti.Columns.Add(col);
                col.HeaderText = "Contesto";
                col.Name = "Contesto";
                col.Width = 200;
                // Display index 2 puts the topic name ahead of the two visible text columns, since
                // columns 0 and 1 are hidden.
                col.DisplayIndex = 2;

                foreach (DataGridViewRow row in dgvDocumenti.Rows)
                {
                    // Each row scans every topic; a row whose ID matches none keeps an empty topic
                    // cell.
                    foreach (Entity.Contesti contesto in listaContesti)
                    {
                        if (contesto.IDContesto == (int)row.Cells[1].Value)
                        {
                            row.Cells["Contesto"].Value = contesto.Contesto;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Both BLL objects are created before the try, so they are disposed even when a
                // fetch throws.
                objDocumenti.Dispose();
                objContesti.Dispose();
            }
        }

        private void ApriDocumento(int rowIndex)
        {
            try
            {
                frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
                // The viewer joins the same MDI parent as this list.
                frmVisualizzaFile.MdiParent = this.MdiParent;
                // Cell 3 gives the viewer its file and cell 2 its window title; a null cell throws
                // and ends in the error box.
                frmVisualizzaFile.File = dgvDocumenti.Rows[rowIndex].Cells[3].Value.ToString();
                frmVisualizzaFile.Text = dgvDocumenti.Rows[rowIndex].Cells[2].Value.ToString();
                frmVisualizzaFile.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
