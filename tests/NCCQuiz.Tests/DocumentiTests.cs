/*
 * Tests the document list, the PDF viewer and the upload into the Documenti/MI folder under the
 * program's base directory. The constructor's SQL adds two contexts and two documents, and the
 * Geografia document gets a file name unique to the test instance so files written into the shared
 * folder do not clash. The constructor also moves the current directory to the folder of Db.File
 * and writes a Configurazione.ini there. Dispose undoes that: it disposes leftover document forms,
 * deletes the unique file and restores the directory. ScegliFile fills in the file dialog from a
 * timer while an upload handler waits on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The documents: the list by topic, the viewer and the upload into Documenti/MI/.
    /// </summary>
    public class DocumentiTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can put it back, because the constructor changes the process-wide
        /// current directory, which later tests would otherwise inherit.
        /// </summary>
        private string cartellaPrecedente = Environment.CurrentDirectory;
        /// <summary>
        /// Built from the base directory rather than the current one, so it names the same folder
        /// after the constructor has moved the current directory.
        /// </summary>
        private string cartellaDocumenti = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documenti", "MI");
        /// <summary>
        /// A new name per test instance lets Dispose delete exactly the file this instance may have
        /// written, without touching other files in the folder.
        /// </summary>
        private string nomeFile = "doc-" + Guid.NewGuid().ToString("N") + ".pdf";

        public DocumentiTests()
        {
            Db.Nuova();
            string cartella = Path.GetDirectoryName(Db.File);
            Environment.CurrentDirectory = cartella;
            // Written into what is now the current directory, so a relative lookup of
            // Configurazione.ini finds it; its DB value MI matches the Documenti subfolder the
            // tests use.
            File.WriteAllText(Path.Combine(cartella, "Configurazione.ini"), "[Info]\r\nDB=MI\r\n");
            Db.Esegui("INSERT INTO CONTESTI_DOCUMENTI (IDContesto, Contesto) VALUES (1, 'Mappe'), (4, 'Geografia')");
            // Only the Geografia document (context 4) uses the unique file name; Centro Milano
            // refers to centro.pdf, which no test creates.
            Db.Esegui("INSERT INTO DOCUMENTI_NEW (IDContesto, Nome, NomeFile) VALUES (1, 'Centro Milano', 'centro.pdf'), (4, 'Laghi', '" + nomeFile + "')");
        }

        public void Dispose()
        {
            // The open forms are copied with ToList first, because disposing a form removes it
            // from Application.OpenForms, and changing the collection mid-loop would break the
            // enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f is frmPdfViewer || f is frmElencoDocumenti || f is frmUploadDocumenti)
                    f.Dispose();
            // Removes the one file this instance may have written into the shared Documenti/MI
            // folder.
            File.Delete(Path.Combine(cartellaDocumenti, nomeFile));
            Environment.CurrentDirectory = cartellaPrecedente;
        }

        [Fact]
        public void LElencoMostraIDocumentiDelContestoConIlSuoNome()
        {
            frmElencoDocumenti geografia = Ui.Apri(new frmElencoDocumenti { IDContesto = 4 });
            // With IDContesto 0 the list is expected to hold every document in insertion order, as
            // the second assertion below shows.
            frmElencoDocumenti tutti = Ui.Apri(new frmElencoDocumenti { IDContesto = 0 });

            Assert.Equal(new[] { "Geografia Laghi" }, Righe(geografia));
            Assert.Equal(new[] { "Mappe Centro Milano", "Geografia Laghi" }, Righe(tutti));
        }

        [Fact]
        public void ApriMostraIlDocumentoNelVisualizzatore()
        {
            Directory.CreateDirectory(cartellaDocumenti);
            File.WriteAllText(Path.Combine(cartellaDocumenti, nomeFile), "%PDF-1.4");
            frmElencoDocumenti elenco = Ui.Apri(new frmElencoDocumenti { IDContesto = 4 });

            Assert.Empty(Ui.Invoca(elenco, "btnApri_Click"));

            // Single fails if the button opened no viewer or more than one; Dispose disposes it
            // afterwards.
            frmPdfViewer viewer = Application.OpenForms.OfType<frmPdfViewer>().Single();
            Assert.Equal(nomeFile, viewer.File);
            Assert.Equal("Laghi", viewer.Text);
            // Both paths go through GetFullPath, so a relative and an absolute spelling of the
            // same file compare equal.
            Assert.Equal(Path.GetFullPath(Path.Combine(cartellaDocumenti, nomeFile)), Path.GetFullPath(Ui.Campo<string>(viewer, "strFile")));
        }

        [Fact]
        public void IlManualeStaAccantoAlProgramma()
        {
            // The manual is expected beside the executable in the base directory, not in
            // Documenti/MI, and to start with a PDF header.
            frmPdfViewer viewer = new frmPdfViewer { File = "Manuale-TaxiNCCQuiz.pdf" };
            Assert.Empty(Ui.Messaggi(delegate { viewer.Show(); }));

            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Manuale-TaxiNCCQuiz.pdf"), Ui.Campo<string>(viewer, "strFile"));
            Assert.StartsWith("%PDF-", File.ReadAllText(Ui.Campo<string>(viewer, "strFile")));
        }

        [Fact]
        public void UnDocumentoSenzaFileDaIlMessaggio()
        {
            frmPdfViewer viewer = new frmPdfViewer { File = "mancante.pdf" };

            Assert.Equal(new[] { "Documento non trovato: mancante.pdf" }, Ui.Messaggi(delegate { viewer.Show(); }));
            Assert.Null(Ui.Campo<string>(viewer, "strFile"));
        }

        [Fact]
        public void LUploadCopiaIlFileInDocumentiMI()
        {
            // The source file sits beside Db.File, outside Documenti/MI, and has the unique name,
            // so the copy lands on the very path Dispose deletes.
            string origine = Path.Combine(Path.GetDirectoryName(Db.File), nomeFile);
            File.WriteAllText(origine, "%PDF-1.4 caricato");
            Directory.CreateDirectory(cartellaDocumenti);
            frmUploadDocumenti upload = Ui.Apri(new frmUploadDocumenti());

            Assert.Equal(new[] { "1 File(s) copied" }, ScegliFile(upload, "btnUpload_Click", origine));

            Assert.Equal("%PDF-1.4 caricato", File.ReadAllText(Path.Combine(cartellaDocumenti, nomeFile)));
            Assert.Equal(nomeFile, Ui.Campo<TextBox>(upload, "txtNomeFile").Text);
        }

        private static List<string> Righe(frmElencoDocumenti elenco)
        {
            // The context is read by column name and the document name by index 2, joined with a
            // space, giving rows such as "Geografia Laghi".
            return Ui.Campo<DataGridView>(elenco, "dgvDocumenti").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["Contesto"].Value + " " + r.Cells[2].Value).ToList();
        }

        /// <summary>
        /// Runs the handler, typing the file's path into Mono's file dialog and pressing its Open
        /// (or Save) button.
        /// </summary>
        internal static List<string> ScegliFile(Form form, string metodo, string file)
        {
            BindingFlags privato = BindingFlags.NonPublic | BindingFlags.Instance;
            // This is a Windows Forms timer, so its ticks run on the UI thread and keep firing
            // inside the modal dialog's message loop while the handler is blocked.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // The dialog is found by its type name and driven through its private fields, so
                // this depends on that dialog implementation's field names.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "DialogForm" && f.Visible)
                    {
                        object dialogo = f.GetType().GetField("owner", privato).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privato).GetValue(dialogo)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", privato).GetValue(dialogo)).PerformClick();
                    }
            };
            timer.Start();
            try
            {
                return Ui.Invoca(form, metodo);
            }
            finally
            {
                // The timer is stopped in finally so it cannot type into a later test's dialog,
                // even when the handler throws.
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
