/*
 * Opens the document named by File in an embedded browser. It reads the DB key from
 * Configurazione.ini and first looks for the file in Documenti\<DB>\ under the program folder. If
 * it is not there, it looks in the program folder itself. When neither path exists it reports the
 * name and shows nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmPdfViewer : Form
    {
        /// <summary>
        /// A name relative to the lookup folders, to be set before the form loads.
        /// </summary>
        public string File { get; set; }

        /// <summary>
        /// Full path of the document that was found; it is set only when one of the two lookups
        /// succeeds.
        /// </summary>
        String strFile;

        public frmPdfViewer()
        {
            InitializeComponent();
        }

        private void frmPdfViewer_Load(object sender, EventArgs e)
        {
            try
            {
                // Documents are where frmUploadDocumenti copies them; the manual is beside the program.
                Classi.IniHelper objini = new Classi.IniHelper(Path.GetFullPath("Configurazione.ini"));
                String NomeDataBase = objini.IniReadValue("Info", "DB");
                // strPath ends with a separator so File is appended directly, e.g. DB "Demo" and
                // File "a.pdf" give BaseDirectory\Documenti\Demo\a.pdf.
                String strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documenti\\" + NomeDataBase + "\\");

                // The database folder is checked first, so it wins when both locations hold a file
                // with this name.
                if (System.IO.File.Exists(strPath + File) == true)
                {
                    strFile = strPath + File;
                }
                else if (System.IO.File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, File)) == true)
                {
                    strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, File);
                }
                else
                {
                    MessageBox.Show("Documento non trovato: " + File, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The form stays open with an empty browser.
                    return;
                }

                wbDocumento.Navigate(strFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
