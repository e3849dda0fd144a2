/*
 * Each test gets a new database made by Db.Nuova. It calls the BLL classes directly and checks the
 * entity fields they return. The last two tests run IniHelper and CryptorEngine through a write
 * and read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NCCQuiz.Classi;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The data layer as the forms call it, on a database made from the shipped schema.
    /// </summary>
    public class DatiTests
    {
        public DatiTests()
        {
            Db.Nuova();
        }

        [Fact]
        public void UnaViaInseritaTornaConIdECampi()
        {
            BLL.Vie vie = new BLL.Vie();
            // Insert returns 1 for the one row added. IDVia is left for the database to assign.
            Assert.Equal(1, vie.Insert(new Entity.Vie { Cap = "20121", Nome = "VIA DANTE", Latitude = "45.466", Longitude = "9.186" }));

            Entity.Vie via = vie.getVie().Single();
            Assert.True(via.IDVia > 0);
            Assert.Equal("20121", via.Cap);
            Assert.Equal("VIA DANTE", via.Nome);
            Assert.Equal("45.466", via.Latitude);
            Assert.Equal("9.186", via.Longitude);
        }

        [Fact]
        public void GetDocumentoDaIlDocumentoDelContesto()
        {
            BLL.Documenti documenti = new BLL.Documenti();
            // Two documents are added so that getDocumento's argument must choose by IDContesto.
            documenti.InsertDocumento(new Entity.Documenti { IDContesto = 3, Nome = "Mappa", NomeFile = "mappa.pdf" });
            documenti.InsertDocumento(new Entity.Documenti { IDContesto = 4, Nome = "Laghi", NomeFile = "laghi.pdf" });

            Entity.Documenti doc = documenti.getDocumento(4);
            Assert.Equal("Laghi", doc.Nome);
            Assert.Equal("laghi.pdf", doc.NomeFile);
            Assert.True(doc.IDDocumento > 0);
        }

        [Fact]
        public void TrendEsameHaLaDataDiOggiEIlPiuRecentePrima()
        {
            BLL.TrendEsame trend = new BLL.TrendEsame();
            // The older row is seeded through SQL with its date as text.
            Db.Esegui("INSERT INTO TRENDSIMULAZIONEESAME (DATA, ESATTE, ERRATE) VALUES ('2026-01-10 00:00', 9, 7)");
            // No date is given, so Insert stamps the row with today's date.
            Assert.Equal(1, trend.Insert(new Entity.TrendEsame { Esatte = 14, Errate = 2 }));

            List<Entity.TrendEsame> lista = trend.getTrendEsame();
            Assert.Equal(2, lista.Count);
            // The newest row comes first, so today's row is at index 0 and the seeded one at index
            // 1.
            Assert.Equal(DateTime.Now.Date, lista[0].Data);
            Assert.Equal(14, lista[0].Esatte);
            Assert.Equal(new DateTime(2026, 1, 10), lista[1].Data);
        }

        [Fact]
        public void GetSettingDaLaRiga1ConValoreIntero()
        {
            // The schema's Setting table holds one row, ID 1, whose Value reads back as the whole
            // number 2.
            Entity.Setting s = new BLL.Setting().getSetting().Single();
            Assert.Equal(1, s.IDSetting);
            Assert.Equal(2, s.Value);
        }

        [Fact]
        public void UnaProprietaSenzaColonnaFaFallireIlDAL()
        {
            Db.Esegui("DROP TABLE VIEMILANO");
            // The table is rebuilt without the Longitude column that Entity.Vie has.
            Db.Esegui("CREATE TABLE VIEMILANO (IDVia INTEGER PRIMARY KEY, Cap TEXT, Nome TEXT, Latitude TEXT)");
            Db.Esegui("INSERT INTO VIEMILANO (Cap, Nome, Latitude) VALUES ('20121', 'VIA DANTE', '45.4')");

            // The reader throws this for the missing column while getVie fills a Vie.
            Assert.Throws<IndexOutOfRangeException>(() => new BLL.Vie().getVie());
        }

        [Fact]
        public void IniHelperScriveERilegge()
        {
            // The ini lives in the folder of the test's database file.
            string file = Path.Combine(Path.GetDirectoryName(Db.File), "prova.ini");
            File.WriteAllText(file, "[Info]\r\nDB=MI\r\n");
            IniHelper ini = new IniHelper(file);
            ini.IniWriteValue("Info", "Version", "abc");
            // An existing key is overwritten, and a new one is added in the same section.
            ini.IniWriteValue("Info", "DB", "RM");

            IniHelper rilettura = new IniHelper(file);
            Assert.Equal("abc", rilettura.IniReadValue("Info", "Version"));
            Assert.Equal("RM", rilettura.IniReadValue("Info", "DB"));
            // A key that is absent reads back as an empty string.
            Assert.Equal("", rilettura.IniReadValue("Info", "Name"));
        }

        [Fact]
        public void CryptorEngineTornaAlTesto()
        {
            string cifrato = CryptorEngine.Encrypt("14/12/2026", true);
            Assert.NotEqual("14/12/2026", cifrato);
            Assert.Equal("14/12/2026", CryptorEngine.Decrypt(cifrato, true));
            // Decrypting an empty string gives an empty string.
            Assert.Equal("", CryptorEngine.Decrypt("", true));
        }
    }
}
