using System;
using System.Windows.Forms;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The admin screens (opened directly: the Impostazioni menu stays locked by the licence),
    /// each through its own handlers on a fresh database.
    /// </summary>
    public class AmministrazioneTests
    {
        public AmministrazioneTests()
        {
            Db.Nuova();
            frmMain.DemoVersion = false;
        }

        private static void Via(string nome)
        {
            Db.Esegui("INSERT INTO VIEMILANO (Cap, Nome, Latitude, Longitude) VALUES ('20121', '" + nome + "', '45.46', '9.18')");
        }

        private static long IdVia(string nome)
        {
            return Db.Conta("SELECT IDVia FROM VIEMILANO WHERE Nome = '" + nome + "'");
        }

        /// <summary>
        /// Selects the row of the grid whose cell shows the text, as a click on it would.
        /// </summary>
        private static int Scegli(DataGridView griglia, int colonna, string testo)
        {
            foreach (DataGridViewRow riga in griglia.Rows)
                if (Convert.ToString(riga.Cells[colonna].Value) == testo)
                {
                    griglia.CurrentCell = riga.Cells[colonna];
                    return riga.Index;
                }
            throw new ArgumentException(testo);
        }

        private static void Clicca(Form form, string griglia, int colonna, string testo, string evento)
        {
            int riga = Scegli(Ui.Campo<DataGridView>(form, griglia), colonna, testo);
            Ui.Invoca(form, evento, null, new DataGridViewCellEventArgs(colonna, riga));
        }

        private static void Scrivi(Form form, string campo, string testo)
        {
            Ui.Campo<TextBox>(form, campo).Text = testo;
        }

        private static void Seleziona(Form form, string combo, int indice)
        {
            Ui.Campo<ComboBox>(form, combo).SelectedIndex = indice;
        }

        [Fact]
        public void AnagraficaVieAggiungeLaPrimaViaLaCambiaELaElimina()
        {
            using (frmAnagraficaVie f = Ui.Apri(new frmAnagraficaVie()))
            {
                Scrivi(f, "txtCap", "20121"); Scrivi(f, "txtNome", "VIA DANTE");
                Scrivi(f, "txtLatitude", "45.466"); Scrivi(f, "txtLongitude", "9.186");
                Assert.Contains("Aggiornamento effettuato con successo!", Ui.Invoca(f, "btnSalva_Click"));
                Assert.Equal("20121|45.466|9.186", Db.Valore("SELECT Cap || '|' || Latitude || '|' || Longitude FROM VIEMILANO WHERE Nome = 'VIA DANTE'"));

                Clicca(f, "dgvVie", 2, "VIA DANTE", "dgvVie_CellClick");
                Scrivi(f, "txtNome", "VIA DANTE ALIGHIERI");
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("VIA DANTE ALIGHIERI", Db.Valore("SELECT Nome FROM VIEMILANO"));

                Clicca(f, "dgvVie", 2, "VIA DANTE ALIGHIERI", "dgvVie_CellClick");
                Ui.Invoca(f, "btnElimina_Click");
                Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM VIEMILANO"));
            }
        }

        [Fact]
        public void DefinisciPercorsoAggiungeCambiaEliminaUnPercorso()
        {
            using (frmDefinisciPercorso f = Ui.Apri(new frmDefinisciPercorso()))
            {
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtNome", "DUOMO - CENTRALE");
                Ui.Invoca(f, "btnSalva_Click");
                Clicca(f, "dgvPercorsi", 1, "DUOMO - CENTRALE", "dgvPercorsi_RowEnter");
                Scrivi(f, "txtNome", "DUOMO - GARIBALDI");
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("DUOMO - GARIBALDI", Db.Valore("SELECT Percorso FROM PERCORSI"));

                Clicca(f, "dgvPercorsi", 1, "DUOMO - GARIBALDI", "dgvPercorsi_RowEnter");
                Assert.Contains("Percorso eliminato correttamente", Ui.Invoca(f, "btnElimina_Click"));
                Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM PERCORSI"));
            }
        }

        [Fact]
        public void ImpostaPercorsiMetteLeVieInOrdineELeToglie()
        {
            Db.Esegui("INSERT INTO PERCORSI (Percorso) VALUES ('DUOMO - CENTRALE')");
            Via("VIA DANTE"); Via("CORSO MAGENTA");
            using (frmImpostaPercorsi f = Ui.Apri(new frmImpostaPercorsi()))
            {
                Seleziona(f, "cboPercorsi", 1);
                Scegli(Ui.Campo<DataGridView>(f, "grdVieDisponibili"), 2, "VIA DANTE");
                Ui.Invoca(f, "btnAdd_Click");
                Scegli(Ui.Campo<DataGridView>(f, "grdVieDisponibili"), 2, "CORSO MAGENTA");
                Ui.Invoca(f, "btnAdd_Click");
                Assert.Equal("VIA DANTE,CORSO MAGENTA", Db.Valore("SELECT group_concat(Nome) FROM (SELECT Nome FROM PERCORSI_DETT JOIN VIEMILANO USING (IDVia) ORDER BY Ordine)"));

                Scegli(Ui.Campo<DataGridView>(f, "grdVieImpostate"), 2, "VIA DANTE");
                Ui.Invoca(f, "btnRemove_Click");
                Assert.Equal(IdVia("CORSO MAGENTA"), Db.Conta("SELECT IDVia FROM PERCORSI_DETT"));
                Assert.Equal(1, Ui.Campo<DataGridView>(f, "grdVieImpostate").Rows.Count);
            }
        }

        [Fact]
        public void DefinisciPiazzaAggiungeEEliminaUnaPiazza()
        {
            using (frmDefinisciPiazza f = Ui.Apri(new frmDefinisciPiazza()))
            {
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtNome", "PIAZZA DUOMO"); Scrivi(f, "txtLatitude", "45.464"); Scrivi(f, "txtLongitude", "9.190");
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("45.464|9.190", Db.Valore("SELECT Latitude || '|' || Longitude FROM PIAZZE WHERE Nome = 'PIAZZA DUOMO'"));

                Clicca(f, "dgvPiazze", 1, "PIAZZA DUOMO", "dgvPiazze_CellClick");
                Assert.Contains("Piazza eliminata correttamente", Ui.Invoca(f, "btnElimina_Click"));
                Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM PIAZZE"));
            }
        }

        [Fact]
        public void ConfluenzePiazzaAggiungeETogliUnaVia()
        {
            Db.Esegui("INSERT INTO PIAZZE (Nome, Latitude, Longitude) VALUES ('PIAZZA DUOMO', '45.464', '9.190')");
            Via("VIA DANTE"); Via("VIA TORINO");
            using (frmImpostaConfluenzePiazza f = Ui.Apri(new frmImpostaConfluenzePiazza()))
            {
                Seleziona(f, "cboPiazze", 1);
                Scegli(Ui.Campo<DataGridView>(f, "grdVieDisponibili"), 2, "VIA TORINO");
                Ui.Invoca(f, "btnAdd_Click");
                Assert.Equal(IdVia("VIA TORINO"), Db.Conta("SELECT IDVia FROM PIAZZE_CONFLUENZE"));

                Scegli(Ui.Campo<DataGridView>(f, "grdVieImpostate"), 2, "VIA TORINO");
                Ui.Invoca(f, "btnRemove_Click");
                Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM PIAZZE_CONFLUENZE"));
            }
        }

        [Fact]
        public void GestisciEntiSalvaIlTipoScelto()
        {
            Db.Esegui("INSERT INTO TIPO_ENTE (Descrizione) VALUES ('MUSEI'); INSERT INTO TIPO_ENTE (Descrizione) VALUES ('TEATRI')");
            using (frmGestisciEnti f = Ui.Apri(new frmGestisciEnti()))
            {
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtDescrizione", "TEATRO ALLA SCALA");
                Seleziona(f, "cboTipoEnte", 1);
                Assert.Contains("Aggiornamento effettuato con successo!", Ui.Invoca(f, "btnSalva_Click"));
                Assert.Equal(1, Db.Conta("SELECT TipoEnteID FROM ENTI WHERE Descrizione = 'TEATRO ALLA SCALA'"));

                Clicca(f, "dgvEnti", 2, "TEATRO ALLA SCALA", "dgvEnti_RowEnter");
                Seleziona(f, "cboTipoEnte", 2);
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal(2, Db.Conta("SELECT TipoEnteID FROM ENTI"));

                Clicca(f, "dgvEnti", 2, "TEATRO ALLA SCALA", "dgvEnti_RowEnter");
                Ui.Invoca(f, "btnElimina_Click");
                Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM ENTI"));
            }
        }

        [Fact]
        public void ImpostaEntiDaETogliLaViaAUnEnte()
        {
            Db.Esegui("INSERT INTO TIPO_ENTE (Descrizione) VALUES ('TEATRI'); INSERT INTO ENTI (TipoEnteID, Descrizione, IDVia) VALUES (1, 'TEATRO ALLA SCALA', 0)");
            Via("VIA FILODRAMMATICI");
            using (frmImpostaEnti f = Ui.Apri(new frmImpostaEnti()))
            {
                Seleziona(f, "cboTipoEnte", 1);
                Clicca(f, "dgvEnti", 2, "TEATRO ALLA SCALA", "dgvEnti_RowEnter");
                Scegli(Ui.Campo<DataGridView>(f, "dgvVieDisponibili"), 2, "VIA FILODRAMMATICI");
                Ui.Invoca(f, "btnAdd_Click");
                Assert.Equal(IdVia("VIA FILODRAMMATICI"), Db.Conta("SELECT IDVia FROM ENTI"));

                Scegli(Ui.Campo<DataGridView>(f, "dgvVieImpostate"), 2, "VIA FILODRAMMATICI");
                Ui.Invoca(f, "btnRemove_Click");
                Assert.Equal(0, Db.Conta("SELECT IDVia FROM ENTI"));
                Assert.Equal(0, Ui.Campo<DataGridView>(f, "dgvVieImpostate").Rows.Count);
            }
        }

        [Fact]
        public void ImpostaStazioniTolteLaViaSiPuoDarneUnAltra()
        {
            Db.Esegui("INSERT INTO STAZIONI (IDStazione, Descrizione, IDVia) VALUES (1, 'STAZIONE CENTRALE', 0)");
            Via("PIAZZA DUCA D AOSTA"); Via("VIA VITTOR PISANI");
            using (frmImpostaStazioni f = Ui.Apri(new frmImpostaStazioni()))
            {
                Seleziona(f, "cboStazione", 1);
                Scegli(Ui.Campo<DataGridView>(f, "grdVieDisponibili"), 2, "VIA VITTOR PISANI");
                Ui.Invoca(f, "btnAdd_Click");
                Assert.Equal(IdVia("VIA VITTOR PISANI"), Db.Conta("SELECT IDVia FROM STAZIONI"));

                Scegli(Ui.Campo<DataGridView>(f, "grdVieImpostate"), 2, "VIA VITTOR PISANI");
                Ui.Invoca(f, "btnRemove_Click");
                Assert.Equal(0, Db.Conta("SELECT IDVia FROM STAZIONI"));
                Assert.Equal(0, Ui.Campo<DataGridView>(f, "grdVieImpostate").Rows.Count);

                Scegli(Ui.Campo<DataGridView>(f, "grdVieDisponibili"), 2, "PIAZZA DUCA D AOSTA");
                Assert.Empty(Ui.Invoca(f, "btnAdd_Click"));
                Assert.Equal(IdVia("PIAZZA DUCA D AOSTA"), Db.Conta("SELECT IDVia FROM STAZIONI"));
            }
        }

        [Fact]
        public void ImpostaOspedaliAggiungeIlPrimoOspedaleLoCambiaELoElimina()
        {
            Via("VIA FRANCESCO SFORZA"); Via("VIA PACE");
            using (frmImpostaOspedali f = Ui.Apri(new frmImpostaOspedali()))
            {
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtNome", "POLICLINICO");
                // what the street picker frmElencoVie writes back
                Scrivi(f, "txtIDViaOS", IdVia("VIA FRANCESCO SFORZA").ToString()); Scrivi(f, "txtIDViaPS", IdVia("VIA PACE").ToString());
                Scrivi(f, "txtLatitude", "45.459"); Scrivi(f, "txtLongitude", "9.194");
                Assert.Contains("Aggiornamento effettuato con successo!", Ui.Invoca(f, "btnSalva_Click"));
                Assert.Equal(IdVia("VIA PACE"), Db.Conta("SELECT IDViaPS FROM STRUTTURE_OSPEDALIERE WHERE Descrizione = 'POLICLINICO'"));

                Clicca(f, "dgvOspedali", 1, "POLICLINICO", "dgvOspedali_CellClick");
                Assert.Equal("VIA FRANCESCO SFORZA", Ui.Campo<TextBox>(f, "txtIndirizzoOS").Text);
                Scrivi(f, "txtNome", "OSPEDALE POLICLINICO");
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("OSPEDALE POLICLINICO", Db.Valore("SELECT Descrizione FROM STRUTTURE_OSPEDALIERE"));

                Clicca(f, "dgvOspedali", 1, "OSPEDALE POLICLINICO", "dgvOspedali_CellClick");
                Ui.Invoca(f, "btnElimina_Click");
                Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM STRUTTURE_OSPEDALIERE"));
            }
        }

        [Fact]
        public void ImpostaStataliTogliendoLaViaDOrigineLaCancella()
        {
            Db.Esegui("INSERT INTO STATALI (IDStatale, Nome, IDViaOrigine) VALUES (1, 'SS 33 DEL SEMPIONE', 0)");
            Db.Esegui("INSERT INTO COMUNILOMBARDI (CodiceComune, Denominazione, Provincia, Popolazione, Superficie) VALUES ('015146', 'MILANO', 'MI', 1352000, 181.67), ('015182', 'RHO', 'MI', 50000, 22.3)");
            Via("CORSO SEMPIONE");
            using (frmImpostaStatali f = Ui.Apri(new frmImpostaStatali()))
            {
                Seleziona(f, "cboStatali", 1);
                Scegli(Ui.Campo<DataGridView>(f, "grdVieDisponibili"), 2, "CORSO SEMPIONE");
                Ui.Invoca(f, "btnAddVia_Click");
                Assert.Equal(IdVia("CORSO SEMPIONE"), Db.Conta("SELECT IDViaOrigine FROM STATALI"));
                Scegli(Ui.Campo<DataGridView>(f, "grdComuniDisponibili"), 1, "RHO");
                Ui.Invoca(f, "btnAddComune_Click");
                Assert.Equal("015182", Db.Valore("SELECT CodiceComune FROM STATALI_COMUNI WHERE IDStatale = 1"));

                Scegli(Ui.Campo<DataGridView>(f, "grdVieImpostate"), 2, "CORSO SEMPIONE");
                Ui.Invoca(f, "btnRemoveVia_Click");
                Assert.Equal(0, Db.Conta("SELECT IDViaOrigine FROM STATALI"));
                Scegli(Ui.Campo<DataGridView>(f, "grdComuniImpostati"), 1, "RHO");
                Ui.Invoca(f, "btnRemoveComune_Click");
                Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM STATALI_COMUNI"));
            }
        }

        [Fact]
        public void PuntiDiInteresseMostraEdEliminaIPuntiDellaStrada()
        {
            Db.Esegui("INSERT INTO STRADE (Descrizione) VALUES ('A4 TORINO - TRIESTE')");
            Db.Esegui("INSERT INTO STRADE_POINTS (IDStrada, Longitude, Latitude, Luogo) VALUES (1, '9.05', '45.52', 'BARRIERA DI MILANO GHISOLFA'), (1, '9.30', '45.53', 'AGRATE BRIANZA')");
            using (frmImpostaPercorsiStradeAutostrade f = Ui.Apri(new frmImpostaPercorsiStradeAutostrade()))
            {
                Seleziona(f, "cboStrada", 1);
                Assert.Equal(2, Ui.Campo<DataGridView>(f, "dgvPoints").Rows.Count);
                // offline a click is refused; a double click (the editor) records the point too
                Clicca(f, "dgvPoints", 4, "AGRATE BRIANZA", "dgvPoints_CellDoubleClick");
                Assert.Contains("Punto di interesse eliminato correttamente", Ui.Invoca(f, "btnElimina_Click"));
                Assert.Equal("BARRIERA DI MILANO GHISOLFA", Db.Valore("SELECT group_concat(Luogo) FROM STRADE_POINTS"));
                Assert.Equal(1, Ui.Campo<DataGridView>(f, "dgvPoints").Rows.Count);
            }
        }

        [Fact]
        public void ImpostazioniSalvaIlVisualizzatoreEloMostraRiaprendo()
        {
            using (frmImpostazioni f = Ui.Apri(new frmImpostazioni()))
            {
                Ui.Campo<RadioButton>(f, "optBrowser").Checked = true;
                Ui.Invoca(f, "btnSalva_Click");
            }
            Assert.Equal(1, Db.Conta("SELECT Value FROM Setting WHERE IDSetting = 1"));
            using (frmImpostazioni f = Ui.Apri(new frmImpostazioni()))
                Assert.True(Ui.Campo<RadioButton>(f, "optBrowser").Checked);
        }
    }
}
