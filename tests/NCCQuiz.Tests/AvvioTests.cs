/*
 * Each test starts frmMain in a new temporary folder that it makes the current directory. The
 * folder holds a Configurazione.ini with only DB=MI, and frmMain.listSetting is reset. The program
 * database beside the test binaries is created once if it is absent. Avvia shows the form so that
 * its load runs, and it collects the messages that the load shows. ScriviProva writes an encrypted
 * trial start date into the ini to place the first start a given number of days back. Dispose puts
 * the old current directory back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NCCQuiz.Classi;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The start through frmMain's own load, from a folder holding Configurazione.ini.
    /// </summary>
    public class AvvioTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor changes the directory, so it holds the
        /// directory to restore.
        /// </summary>
        private string cartellaPrecedente = Environment.CurrentDirectory;
        private string ini;

        public AvvioTests()
        {
            string dbProgramma = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "NCCDBMI.mdb");
            // The file is made only when missing, so every test shares the same program database.
            if (!File.Exists(dbProgramma))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dbProgramma));
                Db.Crea(dbProgramma);
            }
            // The "N" format gives 32 hex digits without hyphens, one new folder per test.
            string cartella = Path.Combine(Path.GetTempPath(), "nccquiz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            Environment.CurrentDirectory = cartella;
            ini = Path.Combine(cartella, "Configurazione.ini");
            // With no Data or Version keys, the load treats this as the first start.
            File.WriteAllText(ini, "[Info]\r\nDB=MI\r\n");
            // listSetting is static, so it is cleared here. Assert.Single then counts only this
            // start's settings.
            frmMain.listSetting = null;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cartellaPrecedente;
        }

        private frmMain Avvia(out System.Collections.Generic.List<string> messaggi)
        {
            frmMain main = new frmMain();
            // Show runs the load, and Ui.Messaggi gathers the messages shown while it does.
            messaggi = Ui.Messaggi(delegate { main.Show(); });
            return main;
        }

        private void ScriviProva(int giorniFa)
        {
            IniHelper scrittura = new IniHelper(ini);
            // The date is today minus giorniFa in dd/MM/yyyy. For example, 4 gives four days ago.
            // It is encrypted with true, the same flag the first-start test decrypts with.
            scrittura.IniWriteValue("Info", "Data", CryptorEngine.Encrypt(DateTime.Now.Date.AddDays(-giorniFa).ToString("dd/MM/yyyy"), true));
            scrittura.IniWriteValue("Info", "Version", CryptorEngine.Encrypt("1", true));
        }

        [Fact]
        public void IlPrimoAvvioPrendeLaProva()
        {
            System.Collections.Generic.List<string> messaggi;
            frmMain main = Avvia(out messaggi);

            // The message about the internet connection is expected to appear on this first start.
            Assert.Contains("Connessione internet assente, alcune funzioni non saranno utilizzabili", messaggi);
            IniHelper lettura = new IniHelper(ini);
            Assert.Equal("1", CryptorEngine.Decrypt(lettura.IniReadValue("Info", "Version"), true));
            // The first start stores Version "1" and today's date as the trial start.
            Assert.Equal(DateTime.Now.Date, DateTime.Parse(CryptorEngine.Decrypt(lettura.IniReadValue("Info", "Data"), true)));
            Assert.True(frmMain.DemoVersion);
            Assert.False(Ui.Campo<ToolStripMenuItem>(main, "mnuImpostazioni").Enabled);
            Assert.True(Ui.Campo<ToolStripMenuItem>(main, "mnuQuiz").Enabled);
            // The shipped Setting table has a single row.
            Assert.Single(frmMain.listSetting);
            main.Dispose();
        }

        [Fact]
        public void EntroCinqueGiorniRestaInProva()
        {
            // Four days back is still within the trial: demo mode stays on, but the quiz menu
            // stays usable.
            ScriviProva(4);
            System.Collections.Generic.List<string> messaggi;
            frmMain main = Avvia(out messaggi);

            Assert.DoesNotContain("Periodo di prova scaduto!", messaggi);
            Assert.True(frmMain.DemoVersion);
            Assert.False(Ui.Campo<ToolStripMenuItem>(main, "mnuImpostazioni").Enabled);
            Assert.True(Ui.Campo<ToolStripMenuItem>(main, "mnuQuiz").Enabled);
            main.Dispose();
        }

        [Fact]
        public void DopoCinqueGiorniLaProvaScade()
        {
            // Six days back expires the trial, which disables both mnuQuiz and toolsMenu.
            ScriviProva(6);
            System.Collections.Generic.List<string> messaggi;
            frmMain main = Avvia(out messaggi);

            Assert.Contains("Periodo di prova scaduto!", messaggi);
            Assert.False(Ui.Campo<ToolStripMenuItem>(main, "mnuQuiz").Enabled);
            Assert.False(Ui.Campo<ToolStripMenuItem>(main, "toolsMenu").Enabled);
            main.Dispose();
        }

        [Fact]
        public void EsportaDBSovrascriveIlFileScelto()
        {
            string copia = Path.Combine(Path.GetDirectoryName(ini), "NCCDBMI.mdb");
            // The old content is replaced by the export, so matching bytes show the file was
            // overwritten.
            File.WriteAllText(copia, "vecchio");
            System.Collections.Generic.List<string> messaggi;
            frmMain main = Avvia(out messaggi);

            Assert.Contains("Esportazione effettuata correttamente!", DocumentiTests.ScegliFile(main, "mnuEsportaDB_Click", copia));
            // The export must copy the program database byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "NCCDBMI.mdb")), File.ReadAllBytes(copia));
            main.Dispose();
        }

        [Fact]
        public void UnCodiceInventatoSalvatoLasciaLaProva()
        {
            System.Collections.Generic.List<string> messaggi;
            // A start is run first so that frmMain.SerialID is set before the licence form reads
            // it.
            Avvia(out messaggi).Dispose();

            NCCQuiz.FormApp.frmLicenza licenza = Ui.Apri(new NCCQuiz.FormApp.frmLicenza());
            Assert.Equal(frmMain.SerialID, Ui.Campo<TextBox>(licenza, "txtSerialID").Text);
            // Saving with an empty code only shows this message.
            Assert.Contains("Inserire il codice di licenza!", Ui.Invoca(licenza, "btnSalva_Click"));
            Ui.Campo<TextBox>(licenza, "txtNome").Text = "Mario";
            Ui.Campo<TextBox>(licenza, "txtLicenza").Text = "CODICE-INVENTATO";
            Ui.Invoca(licenza, "btnSalva_Click");
            // The code and name are written to the ini as typed, without encryption.
            Assert.Equal("CODICE-INVENTATO", new IniHelper(ini).IniReadValue("Info", "Value"));
            Assert.Equal("Mario", new IniHelper(ini).IniReadValue("Info", "Name"));

            frmMain main = Avvia(out messaggi);
            // After a restart an unknown code still leaves demo mode on.
            Assert.True(frmMain.DemoVersion);
            Assert.False(Ui.Campo<ToolStripMenuItem>(main, "mnuImpostazioni").Enabled);
            main.Dispose();
        }
    }
}
