/*
 * Keeps a list of document records, each tied to a context and a stored file name, and copies the
 * matching PDF files into a folder under the program directory named by the DB key in
 * Configurazione.ini. The grid's columns 0 to 3 hold document ID, context ID, name and file name.
 * Entering a row loads that record into itemDocumento and the detail fields, Salva updates it, and
 * Nuovo sets it to null so the next save inserts. Upload copies the file and puts its name in
 * txtNomeFile, where Salva picks it up.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    public partial class frmUploadDocumenti : Form
    {
        /// <summary>
        /// Created inside each method that uses it and disposed in that method's finally block.
        /// </summary>
        BLL.Contesti objContesti;
        BLL.Documenti objDocumenti;
        /// <summary>
        /// The record being edited, built from the entered grid row; null means Salva will insert a
        /// new record.
        /// </summary>
        Entity.Documenti itemDocumento;
        Classi.Utility srv;

        public frmUploadDocumenti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Contexts are bound before the grid, so a row entered later can select its context in the
        /// combo.
        /// </summary>
        private void frmUploadDocumenti_Load(object sender, EventArgs e)
        {
            GetMenu();
            GetDocumenti();
        }

        #region Eventi Bottoni

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // With itemDocumento set to null, the next Salva takes the insert branch.
                cboContesto.SelectedValue = 0;
                txtNomeDocumento.Text = "";
                txtNomeFile.Text = "";
                itemDocumento = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            srv = new Classi.Utility();
            objDocumenti = new BLL.Documenti();
            Int32 intRtn = 0;
            Int32 intIDMenu = 0;

            try
            {

                // The combo's value must parse as an integer; anything else stops the save before
                // any call to the data layer.
                if (srv.IsNumericInt(cboContesto.SelectedValue.ToString()) == true)
                {
                    intIDMenu = Int32.Parse(cboContesto.SelectedValue.ToString());
                }
                else
                {
                    MessageBox.Show("Contesto documento non determinabile.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A context ID below 1, such as the 0 that Nuovo sets, counts as no context
                // chosen.
                if (intIDMenu < 1)
                {
                    MessageBox.Show("Devi indicare un menù di riferimento.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                
                if (itemDocumento != null)
                {
                    // A record loaded from the grid carries the ID from its first column; an ID of
                    // 0 or less cannot be updated, so the method returns without reloading the
                    // list.
                    if (itemDocumento.IDDocumento > 0)
                    {
                        itemDocumento.IDContesto = Int32.Parse(cboContesto.SelectedValue.ToString());
                        itemDocumento.Nome = txtNomeDocumento.Text;
                        itemDocumento.NomeFile = txtNomeFile.Text;
                        intRtn = objDocumenti.UpdateDocumento(itemDocumento);
                        GetDocumenti();
                    }else{
                        MessageBox.Show("Impossibile associare il documento da aggiornare.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    // ID 0 marks a new record; name and file name are taken as typed, so saving
                    // before an upload stores whatever txtNomeFile holds.
                    itemDocumento = new Entity.Documenti();
                    itemDocumento.IDDocumento = 0;
                    itemDocumento.IDContesto = Int32.Parse(cboContesto.SelectedValue.ToString());
                    itemDocumento.Nome = txtNomeDocumento.Text;
                    itemDocumento.NomeFile = txtNomeFile.Text;
                    intRtn = objDocumenti.InsertDocumento(itemDocumento);
                    GetDocumenti();
                }

                
                // Both data calls are read the same way here: a result above 0 means success, 0 or
                // less means failure.
                if (intRtn > 0)
                {
                    MessageBox.Show("Operazione conclusa con successo.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // srv and objDocumenti are created before the try, so both exist by the time this
                // block runs.
                objDocumenti.Dispose();
                srv.Dispose();
            }
        }

        /// <summary>
        /// Deletes the selected row's record first and removes its stored file only when the record
        /// delete reports more than zero rows; the list is then reloaded, file or no file.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();

            try
            {
                DialogResult dlgRes = MessageBox.Show("Vuoi eliminare il documento selezionato ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgRes == DialogResult.Yes)
                {
                    String IDDocumento = "0";

                    if (dgvDocumenti.SelectedRows.Count > 0)
                    {
                        // Column 0 is the document ID, which GetDocumenti hides but keeps in the
                        // row.
                        IDDocumento = dgvDocumenti.SelectedRows[0].Cells[0].Value.ToString();
                        int intRtn = objDocumenti.Delete(Int32.Parse(IDDocumento));
                        if (intRtn > 0)
                        {
                            Classi.IniHelper objini = new Classi.IniHelper(Path.GetFullPath("Configurazione.ini"));
                            String NomeDataBase = objini.IniReadValue("Info", "DB");
                            String strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documenti\\" + NomeDataBase + "\\");
                            // The file name in column 3 is read before GetDocumenti rebinds the
                            // grid, while the selected row is still the deleted one.
                            String strFile = dgvDocumenti.SelectedRows[0].Cells[3].Value.ToString();

                            if (File.Exists(strPath + strFile) == true)
                            {
                                File.Delete(strPath + strFile);
                            }

                            GetDocumenti();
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
                objDocumenti.Dispose();
            }
        }

        
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog objSearchFile = new OpenFileDialog();
                objSearchFile.Multiselect = false;
                // Only .pdf files are shown; with Multiselect off, at most one file comes back.
                objSearchFile.Filter = "allfiles|*.pdf";
                // The working directory stays the program's, where Configurazione.ini is read.
                objSearchFile.RestoreDirectory = true;
                // The dialog result is not checked: on cancel FileNames is empty, the loop does
                // nothing and the message reports 0 files.
                objSearchFile.ShowDialog();
                int i = 0;

                Classi.IniHelper objini = new Classi.IniHelper(Path.GetFullPath("Configurazione.ini"));
                String NomeDataBase = objini.IniReadValue("Info", "DB");

                foreach (String file in objSearchFile.FileNames)
                {
                    String[] arrPath;
                    // The last path part is the bare file name, e.g. C:\docs\a.pdf gives a.pdf,
                    // which is also its name in the target folder.
                    arrPath = file.Split('\\', '/');
                    String strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documenti\\" + NomeDataBase + "\\");

                    if (File.Exists(file))
                    {
                        // File.Copy below does not overwrite, so any same-named copy already in
                        // the target folder is removed first; uploading a file again replaces the
                        // stored one.
                        File.Delete(strPath + arrPath[arrPath.Length - 1]);
                    }

                    File.Copy(file, strPath + arrPath[arrPath.Length - 1]);
                    i++;

                    // The bare name is shown here so that the next Salva stores the same name
                    // Elimina later uses to find the file.
                    txtNomeFile.Text = objSearchFile.SafeFileNames[0].ToString();
                }

                MessageBox.Show(Convert.ToString(i) + " File(s) copied", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region Metodi - Procedure - Functions

        private void GetMenu()
        {
            objContesti = new BLL.Contesti();

            try
            {
               // Value and display members are set before DataSource, so the binding uses them at
               // once.
               cboContesto.ValueMember = "IDContesto";
               cboContesto.DisplayMember = "Contesto";
               cboContesto.DataSource = objContesti.getContesti();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objContesti.Dispose();
            }
        }

        private void GetDocumenti()
        {
            // Its own instance: Salva and Elimina reload through here and dispose theirs.
            BLL.Documenti objDocumenti = new BLL.Documenti();

            try
            {
                // Clearing the source first makes the grid rebuild its columns from the new list.
                dgvDocumenti.DataSource = null;
                dgvDocumenti.DataSource = objDocumenti.getDocumenti();

                // Both IDs stay in hidden columns 0 and 1 so RowEnter and Elimina can still read
                // them by index.
                dgvDocumenti.Columns[0].Visible = false;
                dgvDocumenti.Columns[1].Visible = false;
                dgvDocumenti.Columns[2].Width = 200;
                dgvDocumenti.Columns[3].Width = 465;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objDocumenti.Dispose();
            }
        }

        #endregion

        private void dgvDocumenti_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A fresh entity per row entered, so edits to the fields never change the previous
            // record until Salva copies them in.
            itemDocumento = new Entity.Documenti();
            Int32 rowIndex = e.RowIndex;
            try
            {
                // The four cells are read by position and must match the column order that
                // getDocumenti returns; an empty cell makes ToString or Parse throw, and the error
                // is shown.
                itemDocumento.IDDocumento = Int32.Parse(dgvDocumenti.Rows[rowIndex].Cells[0].Value.ToString());
                itemDocumento.IDContesto = Int32.Parse(dgvDocumenti.Rows[rowIndex].Cells[1].Value.ToString());
                itemDocumento.Nome = dgvDocumenti.Rows[rowIndex].Cells[2].Value.ToString();
                itemDocumento.NomeFile = dgvDocumenti.Rows[rowIndex].Cells[3].Value.ToString();

                // Selects the combo item whose IDContesto matches, since GetMenu bound the combo's
                // values to that member.
                cboContesto.SelectedValue = itemDocumento.IDContesto;
                txtNomeDocumento.Text = itemDocumento.Nome;
                txtNomeFile.Text = itemDocumento.NomeFile;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
