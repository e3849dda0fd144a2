/*
 * Every test opens one admin form through Ui.Apri on a new database and drives it the way a user
 * would. It fills fields through Ui.Campo, fires the form's handlers by name through Ui.Invoca,
 * and then checks the tables with Db.Conta and Db.Valore. A row must be made current before a
 * handler that works on a selection is called. Scegli does this, and Premi and Clicca build on it.
 * Save and delete then act on that row. With no row chosen, Salva inserts a new one.
 */
using System;
using System.Windows.Forms;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    // The admin screens, opened directly (the licence keeps the Impostazioni menu locked).
    public class AmministrazioneTests
    {
        /// <summary>
        /// xUnit builds a new instance for each [Fact], so every test starts from the empty
        /// database made by Db.Nuova and with DemoVersion set to false.
        /// </summary>
        public AmministrazioneTests()
        {
            Db.Nuova();
            frmMain.DemoVersion = false;
        }

        private static void Via(string nome)
        {
            // The street gets the fixed Cap 20121 and fixed coordinates, and IDVia is left to the
            // database. Tests that need the key read it back through IdVia.
            Db.Esegui("INSERT INTO VIEMILANO (Cap, Nome, Latitude, Longitude) VALUES ('20121', '" + nome + "', '45.4', '9.1')");
        }

        private static long IdVia(string nome)
        {
            // Db.Conta here returns the single IDVia value, not a count. It is compared with the
            // IDVia that the link tables store.
            return Db.Conta("SELECT IDVia FROM VIEMILANO WHERE Nome = '" + nome + "'");
        }

        private static long Righe(string tabella)
        {
            // Used after a deletion to prove that the table is empty.
            return Db.Conta("SELECT COUNT(*) FROM " + tabella);
        }

        // selects the row whose cell shows the text, as a click on it would
        private static int Scegli(Form form, string nome, int colonna, string testo)
        {
            // Only the first row whose cell text matches is used. Convert.ToString lets cells
            // holding numbers compare as text. Setting CurrentCell makes that row the grid's
            // current row.
            DataGridView griglia = Ui.Campo<DataGridView>(form, nome);
            foreach (DataGridViewRow riga in griglia.Rows)
                if (Convert.ToString(riga.Cells[colonna].Value) == testo)
                {
                    griglia.CurrentCell = riga.Cells[colonna];
                    return riga.Index;
                }
            // With no matching row the test fails here with the text, and no handler runs.
            throw new ArgumentException(testo);
        }

        private static System.Collections.Generic.List<string> Premi(Form form, string griglia, int colonna, string testo, string bottone)
        {
            // The row is chosen first, so the button handler finds it current. The returned list
            // holds the messages shown, and Assert.Empty on it means none appeared.
            Scegli(form, griglia, colonna, testo);
            return Ui.Invoca(form, bottone);
        }

        private static void Clicca(Form form, string griglia, int colonna, string testo, string evento)
        {
            int riga = Scegli(form, griglia, colonna, testo);
            // The handlers take the row from the event arguments, so the index found by Scegli is
            // passed with its column. The sender is null.
            Ui.Invoca(form, evento, null, new DataGridViewCellEventArgs(colonna, riga));
        }

        private static void Scrivi(Form form, params string[] campiETesti)
        {
            // The arguments come in pairs of name and text, e.g. "txtCap", "20121". An odd count
            // reads one past the end and throws IndexOutOfRangeException.
            for (int i = 0; i < campiETesti.Length; i += 2)
                Ui.Campo<TextBox>(form, campiETesti[i]).Text = campiETesti[i + 1];
        }

        private static void Seleziona(Form form, string combo, int indice)
        {
            // Index 0 is the "Seleziona" entry, as ImpostaConfluenzePiazza shows, so tests pass 1
            // for the first record.
            Ui.Campo<ComboBox>(form, combo).SelectedIndex = indice;
        }

        // a filter typed narrows the grid, cleared again it shows all the rows again
        private static void FiltraESvuota(Form form, string griglia, string testo)
        {
            DataGridView g = Ui.Campo<DataGridView>(form, griglia);
            // The filter must leave a different number of rows, or the test fails. For example,
            // "roma" over the single VIA DANTE gives 0 against 1, and "dante" over two streets
            // gives 1 against 2.
            int righe = g.Rows.Count;
            Scrivi(form, "txtFilter", testo);
            Assert.NotEqual(righe, g.Rows.Count);
            Scrivi(form, "txtFilter", "");
            Assert.Equal(righe, g.Rows.Count);
        }

        [Fact]
        public void AnagraficaVie()
        {
            using (var f = Ui.Apri(new frmAnagraficaVie()))
            {
                // No row is selected yet, so Salva inserts.
                Scrivi(f, "txtCap", "20121", "txtNome", "VIA DANTE", "txtLatitude", "45.466", "txtLongitude", "9.186");
                Assert.Contains("Aggiornamento effettuato con successo!", Ui.Invoca(f, "btnSalva_Click"));
                // The || operator joins three columns into one string, so one query checks all of
                // them.
                Assert.Equal("20121|45.466|9.186", Db.Valore("SELECT Cap || '|' || Latitude || '|' || Longitude FROM VIEMILANO WHERE Nome = 'VIA DANTE'"));
                FiltraESvuota(f, "dgvVie", "roma");

                // Column 2 holds the name. The CellClick loads that row into the fields, so the
                // next Salva updates it.
                Clicca(f, "dgvVie", 2, "VIA DANTE", "dgvVie_CellClick");
                Scrivi(f, "txtNome", "VIA D'ANNUNZIO");
                Ui.Invoca(f, "btnSalva_Click");
                // The apostrophe in the new name must survive the save. Db.Valore has no WHERE
                // clause, so this also expects a single row.
                Assert.Equal("VIA D'ANNUNZIO", Db.Valore("SELECT Nome FROM VIEMILANO"));

                Clicca(f, "dgvVie", 2, "VIA D'ANNUNZIO", "dgvVie_CellClick");
                Ui.Invoca(f, "btnElimina_Click");
                // The delete acts on the row loaded by the preceding CellClick.
                Assert.Equal(0, Righe("VIEMILANO"));
            }
        }

        [Fact]
        public void DefinisciPercorso()
        {
            using (var f = Ui.Apri(new frmDefinisciPercorso()))
            {
                // btnNuovo clears the selection so that Salva inserts.
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtNome", "DUOMO - CENTRALE");
                Ui.Invoca(f, "btnSalva_Click");
                // RowEnter, not CellClick, loads a route on this form.
                Clicca(f, "dgvPercorsi", 1, "DUOMO - CENTRALE", "dgvPercorsi_RowEnter");
                Scrivi(f, "txtNome", "DUOMO - GARIBALDI");
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("DUOMO - GARIBALDI", Db.Valore("SELECT Percorso FROM PERCORSI"));

                Clicca(f, "dgvPercorsi", 1, "DUOMO - GARIBALDI", "dgvPercorsi_RowEnter");
                Ui.Invoca(f, "btnElimina_Click");
                // One delete leaving no rows also proves that the earlier Salva renamed the route
                // instead of adding a second one.
                Assert.Equal(0, Righe("PERCORSI"));
                // After the delete no route is selected, so this Salva inserts without btnNuovo.
                Scrivi(f, "txtNome", "DUOMO - CADORNA");
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("DUOMO - CADORNA", Db.Valore("SELECT Percorso FROM PERCORSI"));
            }
        }

        [Fact]
        public void ImpostaPercorsi()
        {
            // The route is seeded first, so cboPercorsi lists it at index 1 when the form opens.
            Db.Esegui("INSERT INTO PERCORSI (Percorso) VALUES ('DUOMO - CENTRALE')");
            Via("VIA DANTE"); Via("CORSO MAGENTA");
            using (var f = Ui.Apri(new frmImpostaPercorsi()))
            {
                Seleziona(f, "cboPercorsi", 1);
                FiltraESvuota(f, "grdVieDisponibili", "dante");
                Assert.Empty(Premi(f, "grdVieDisponibili", 2, "VIA DANTE", "btnAdd_Click"));
                Premi(f, "grdVieDisponibili", 2, "CORSO MAGENTA", "btnAdd_Click");
                // The subquery orders by Ordine before group_concat. The names must come out in
                // the order they were added.
                Assert.Equal("VIA DANTE,CORSO MAGENTA", Db.Valore("SELECT group_concat(Nome) FROM (SELECT Nome FROM PERCORSI_DETT JOIN VIEMILANO USING (IDVia) ORDER BY Ordine)"));

                Premi(f, "grdVieImpostate", 2, "VIA DANTE", "btnRemove_Click");
                // Removing VIA DANTE must leave only CORSO MAGENTA's link.
                Assert.Equal(IdVia("CORSO MAGENTA"), Db.Conta("SELECT IDVia FROM PERCORSI_DETT"));
            }
        }

        [Fact]
        public void DefinisciPiazza()
        {
            using (var f = Ui.Apri(new frmDefinisciPiazza()))
            {
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtNome", "PIAZZA DUOMO", "txtLatitude", "45.464", "txtLongitude", "9.190");
                Ui.Invoca(f, "btnSalva_Click");
                // Latitude and longitude are stored as the text typed, e.g. "9.190" keeps its
                // trailing zero.
                Assert.Equal("45.464|9.190", Db.Valore("SELECT Latitude || '|' || Longitude FROM PIAZZE WHERE Nome = 'PIAZZA DUOMO'"));

                Clicca(f, "dgvPiazze", 1, "PIAZZA DUOMO", "dgvPiazze_CellClick");
                Ui.Invoca(f, "btnElimina_Click");
                Assert.Equal(0, Righe("PIAZZE"));
                // With no row selected after the delete, this Salva inserts the new square.
                Scrivi(f, "txtNome", "PIAZZA SAN BABILA", "txtLatitude", "45.466", "txtLongitude", "9.198");
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("PIAZZA SAN BABILA", Db.Valore("SELECT Nome FROM PIAZZE"));
            }
        }

        [Fact]
        public void ImpostaConfluenzePiazza()
        {
            // The square is given IDPiazza 1 explicitly, so cboPiazze lists it at index 1.
            Db.Esegui("INSERT INTO PIAZZE VALUES (1, 'PIAZZA DUOMO', '45.464', '9.190')");
            Via("VIA DANTE"); Via("VIA TORINO");
            using (var f = Ui.Apri(new frmImpostaConfluenzePiazza()))
            {
                Seleziona(f, "cboPiazze", 1);
                FiltraESvuota(f, "grdVieDisponibili", "dante");
                Assert.Empty(Premi(f, "grdVieDisponibili", 2, "VIA DANTE", "btnAdd_Click"));
                // Adding a street stores one PIAZZE_CONFLUENZE row holding that street's IDVia.
                Assert.Equal(IdVia("VIA DANTE"), Db.Conta("SELECT IDVia FROM PIAZZE_CONFLUENZE"));

                Premi(f, "grdVieImpostate", 2, "VIA DANTE", "btnRemove_Click");
                Assert.Equal(0, Righe("PIAZZE_CONFLUENZE"));
                // back on "Seleziona" no street of the square is left to add or remove
                Seleziona(f, "cboPiazze", 0);
                // With the placeholder selected, the available grid lists no rows.
                Assert.Equal(0, Ui.Campo<DataGridView>(f, "grdVieDisponibili").Rows.Count);
            }
        }

        [Fact]
        public void GestisciEntiSalvaIlTipo()
        {
            // The two types get ids 1 and 2. Index 1 and index 2 of cboTipoEnte must save those
            // ids.
            Db.Esegui("INSERT INTO TIPO_ENTE VALUES (1, 'MUSEI'), (2, 'TEATRI')");
            using (var f = Ui.Apri(new frmGestisciEnti()))
            {
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtDescrizione", "TEATRO ALLA SCALA");
                Seleziona(f, "cboTipoEnte", 1);
                Ui.Invoca(f, "btnSalva_Click");
                // Index 1 in the combo is type 1, MUSEI.
                Assert.Equal(1, Db.Conta("SELECT TipoEnteID FROM ENTI WHERE Descrizione = 'TEATRO ALLA SCALA'"));

                Clicca(f, "dgvEnti", 2, "TEATRO ALLA SCALA", "dgvEnti_RowEnter");
                Seleziona(f, "cboTipoEnte", 2);
                Ui.Invoca(f, "btnSalva_Click");
                // The body was loaded by RowEnter, so the save changed its type in place. Db.Conta
                // without WHERE relies on there still being one row.
                Assert.Equal(2, Db.Conta("SELECT TipoEnteID FROM ENTI"));

                Clicca(f, "dgvEnti", 2, "TEATRO ALLA SCALA", "dgvEnti_RowEnter");
                Ui.Invoca(f, "btnElimina_Click");
                Assert.Equal(0, Righe("ENTI"));
                // after a deletion Salva inserts
                Scrivi(f, "txtDescrizione", "PICCOLO TEATRO");
                // No btnNuovo is needed here, because the deletion left no body selected.
                Ui.Invoca(f, "btnSalva_Click");
                Assert.Equal("PICCOLO TEATRO", Db.Valore("SELECT Descrizione FROM ENTI"));
            }
        }

        [Fact]
        public void ImpostaEnti()
        {
            // The body starts with IDVia 0, meaning no street.
            Db.Esegui("INSERT INTO TIPO_ENTE VALUES (1, 'TEATRI'); INSERT INTO ENTI VALUES (1, 1, 'TEATRO ALLA SCALA', 0)");
            Via("VIA FILODRAMMATICI"); Via("VIA DANTE");
            using (var f = Ui.Apri(new frmImpostaEnti()))
            {
                // The filter is exercised before a type and body are chosen, with two streets in
                // the grid.
                FiltraESvuota(f, "dgvVieDisponibili", "dante");
                Seleziona(f, "cboTipoEnte", 1);
                // The body must be the current row of dgvEnti before a street can be linked to it.
                Clicca(f, "dgvEnti", 2, "TEATRO ALLA SCALA", "dgvEnti_RowEnter");
                Premi(f, "dgvVieDisponibili", 2, "VIA FILODRAMMATICI", "btnAdd_Click");
                // Linking writes the street's IDVia into ENTI itself, not into a link table.
                Assert.Equal(IdVia("VIA FILODRAMMATICI"), Db.Conta("SELECT IDVia FROM ENTI"));
                // one street a body: Enter in the grid links no second one
                Scegli(f, "dgvVieDisponibili", 2, "VIA DANTE");
                // The KeyDown handler gets Return with a null sender, while VIA DANTE is the
                // current row.
                Ui.Invoca(f, "dgvVieDisponibili_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(IdVia("VIA FILODRAMMATICI"), Db.Conta("SELECT IDVia FROM ENTI"));

                Premi(f, "dgvVieImpostate", 2, "VIA FILODRAMMATICI", "btnRemove_Click");
                // Removing the street sets IDVia back to 0.
                Assert.Equal(0, Db.Conta("SELECT IDVia FROM ENTI"));
            }
        }

        [Fact]
        public void ImpostaStazioniTogliLaVia()
        {
            // The station starts with IDVia 0.
            Db.Esegui("INSERT INTO STAZIONI VALUES (1, 'STAZIONE CENTRALE', 0)");
            Via("VIA VITTOR PISANI"); Via("VIA DANTE");
            using (var f = Ui.Apri(new frmImpostaStazioni()))
            {
                FiltraESvuota(f, "grdVieDisponibili", "pisani");
                Seleziona(f, "cboStazione", 1);
                Premi(f, "grdVieDisponibili", 2, "VIA VITTOR PISANI", "btnAdd_Click");
                // The station's street is stored in STAZIONI.IDVia.
                Assert.Equal(IdVia("VIA VITTOR PISANI"), Db.Conta("SELECT IDVia FROM STAZIONI"));

                Premi(f, "grdVieImpostate", 2, "VIA VITTOR PISANI", "btnRemove_Click");
                Assert.Equal(0, Db.Conta("SELECT IDVia FROM STAZIONI"));
                // The grid of linked streets must also empty after the removal.
                Assert.Equal(0, Ui.Campo<DataGridView>(f, "grdVieImpostate").Rows.Count);
            }
        }

        [Fact]
        public void ImpostaOspedali()
        {
            Via("VIA FRANCESCO SFORZA"); Via("VIA PACE");
            using (var f = Ui.Apri(new frmImpostaOspedali()))
            {
                Ui.Invoca(f, "btnNuovo_Click");
                Scrivi(f, "txtNome", "CA' GRANDA");
                // The street keys go in as text in txtIDViaOS and txtIDViaPS, read back from
                // VIEMILANO.
                Scrivi(f, "txtIDViaOS", IdVia("VIA FRANCESCO SFORZA").ToString(), "txtIDViaPS", IdVia("VIA PACE").ToString(), "txtLatitude", "45.459", "txtLongitude", "9.194");
                Ui.Invoca(f, "btnSalva_Click");
                // The quote is doubled in the SQL literal to match the stored name CA' GRANDA.
                Assert.Equal(IdVia("VIA PACE"), Db.Conta("SELECT IDViaPS FROM STRUTTURE_OSPEDALIERE WHERE Descrizione = 'CA'' GRANDA'"));
                // "niguarda" matches none of the one hospital, so the count drops from 1 to 0.
                FiltraESvuota(f, "dgvOspedali", "niguarda");

                Clicca(f, "dgvOspedali", 1, "CA' GRANDA", "dgvOspedali_CellClick");
                Ui.Invoca(f, "btnElimina_Click");
                Assert.Equal(0, Righe("STRUTTURE_OSPEDALIERE"));
            }
        }

        [Fact]
        public void ImpostaStataliTogliLaViaDOrigine()
        {
            Db.Esegui("INSERT INTO STATALI VALUES (1, 'SS 33 DEL SEMPIONE', 0)");
            // Two towns are seeded. Column 1 of the town grids shows the name, and CodiceComune is
            // the code stored in STATALI_COMUNI.
            Db.Esegui("INSERT INTO COMUNILOMBARDI VALUES ('015146', 'MILANO', 'MI', 1352000, 181.67), ('015182', 'RHO', 'MI', 50000, 22.3)");
            Via("CORSO SEMPIONE"); Via("VIA DANTE");
            using (var f = Ui.Apri(new frmImpostaStatali()))
            {
                FiltraESvuota(f, "grdVieDisponibili", "sempione");
                Seleziona(f, "cboStatali", 1);
                Premi(f, "grdVieDisponibili", 2, "CORSO SEMPIONE", "btnAddVia_Click");
                // The origin street is stored as IDViaOrigine in STATALI.
                Assert.Equal(IdVia("CORSO SEMPIONE"), Db.Conta("SELECT IDViaOrigine FROM STATALI"));
                Premi(f, "grdComuniDisponibili", 1, "RHO", "btnAddComune_Click");
                Assert.Equal("015182", Db.Valore("SELECT CodiceComune FROM STATALI_COMUNI WHERE IDStatale = 1"));
                Premi(f, "grdComuniDisponibili", 1, "MILANO", "btnAddComune_Click");

                Premi(f, "grdVieImpostate", 2, "CORSO SEMPIONE", "btnRemoveVia_Click");
                // Removing the origin street sets IDViaOrigine back to 0.
                Assert.Equal(0, Db.Conta("SELECT IDViaOrigine FROM STATALI"));
                // the last row removed, then another town added
                Assert.Empty(Premi(f, "grdComuniImpostati", 1, "MILANO", "btnRemoveComune_Click"));
                // Removing RHO empties the grid, and no message may appear.
                Assert.Empty(Premi(f, "grdComuniImpostati", 1, "RHO", "btnRemoveComune_Click"));
                Assert.Equal(0, Righe("STATALI_COMUNI"));
                // Adding again to an empty list must work without a message and show exactly one
                // row.
                Assert.Empty(Premi(f, "grdComuniDisponibili", 1, "MILANO", "btnAddComune_Click"));
                Assert.Equal(1, Ui.Campo<DataGridView>(f, "grdComuniImpostati").Rows.Count);
            }
        }

        [Fact]
        public void ImpostaPuntiDiInteresse()
        {
            Db.Esegui("INSERT INTO STRADE (Descrizione) VALUES ('A4 TORINO - TRIESTE')");
            // The points name IDStrada 1, the key the road is expected to get in the new database.
            // Column 4 of dgvPoints shows Luogo.
            Db.Esegui("INSERT INTO STRADE_POINTS VALUES (1, 1, '9.05', '45.52', 'GHISOLFA'), (2, 1, '9.30', '45.53', 'AGRATE BRIANZA')");
            using (var f = Ui.Apri(new frmImpostaPercorsiStradeAutostrade()))
            {
                Seleziona(f, "cboStrada", 1);
                // Selecting the road at index 1 loads its two points.
                Assert.Equal(2, Ui.Campo<DataGridView>(f, "dgvPoints").Rows.Count);
                // the row selected (offline a click records nothing) is the one deleted
                Assert.Contains("Punto di interesse eliminato correttamente", Premi(f, "dgvPoints", 4, "AGRATE BRIANZA", "btnElimina_Click"));
                // Only the other point is left.
                Assert.Equal("GHISOLFA", Db.Valore("SELECT group_concat(Luogo) FROM STRADE_POINTS"));
            }
        }

        [Fact]
        public void ImpostazioniMostraIlVisualizzatoreSalvato()
        {
            using (var f = Ui.Apri(new frmImpostazioni()))
            {
                Ui.Campo<RadioButton>(f, "optBrowser").Checked = true;
                // The using block disposes the form before the database is read.
                Ui.Invoca(f, "btnSalva_Click");
            }
            // The shipped schema holds 2 here (see DatiTests), so 1 shows that the browser choice
            // was saved.
            Assert.Equal(1, Db.Conta("SELECT Value FROM Setting WHERE IDSetting = 1"));
            using (var f = Ui.Apri(new frmImpostazioni()))
                Assert.True(Ui.Campo<RadioButton>(f, "optBrowser").Checked);
        }
    }
}
