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
        private string cartellaPrecedente = Environment.CurrentDirectory;
        private string ini;

        public AvvioTests()
        {
            string dbProgramma = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "NCCDBMI.mdb");
            if (!File.Exists(dbProgramma))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dbProgramma));
                Db.Crea(dbProgramma);
            }
            string cartella = Path.Combine(Path.GetTempPath(), "nccquiz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            Environment.CurrentDirectory = cartella;
            ini = Path.Combine(cartella, "Configurazione.ini");
            File.WriteAllText(ini, "[Info]\r\nDB=MI\r\n");
            frmMain.listSetting = null;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cartellaPrecedente;
        }

        [Fact]
        public void IlPrimoAvvioPrendeLaProva()
        {
            frmMain main = new frmMain();
            var messaggi = Ui.Messaggi(delegate { main.Show(); });

            Assert.Contains("Connessione internet assente, alcune funzioni non saranno utilizzabili", messaggi);
            IniHelper lettura = new IniHelper(ini);
            Assert.Equal("1", CryptorEngine.Decrypt(lettura.IniReadValue("Info", "Version"), true));
            Assert.Equal(DateTime.Now.Date, DateTime.Parse(CryptorEngine.Decrypt(lettura.IniReadValue("Info", "Data"), true)));
            Assert.True(frmMain.DemoVersion);
            Assert.False(Ui.Campo<ToolStripMenuItem>(main, "mnuImpostazioni").Enabled);
            Assert.True(Ui.Campo<ToolStripMenuItem>(main, "mnuQuiz").Enabled);
            Assert.Single(frmMain.listSetting);
            main.Dispose();
        }
    }
}
