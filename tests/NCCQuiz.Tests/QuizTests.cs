/*
 * Runs the street quizzes (routes, squares, hospitals, stations) and the exam simulation end to
 * end against a fresh database. Each test inserts its own quiz rows, opens the form through
 * Ui.Apri and answers as a user would. To answer, it types into the filter, takes the first street
 * left, and invokes the add, remove and check handlers by name. Ui.Invoca returns the texts of the
 * message boxes a handler showed. The assertions compare those texts, or expect none, and read the
 * grids and text boxes the form filled in. The quiz tables refer to the street ids 1 to 7 that the
 * constructor inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The quizzes and the exam simulation on data entered in a fresh database, driven through
    /// their own handlers as a user would.
    /// </summary>
    public class QuizTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts on its own new database
        /// holding only these seven streets.
        /// </summary>
        public QuizTests()
        {
            Db.Nuova();
            string[] vie = { "VIA DANTE", "VIA OREFICI", "PIAZZA CORDUSIO", "VIA BROLETTO", "VIA PONTACCIO", "VIA SOLFERINO", "VIALE OSPEDALE" };
            // Street ids follow the array from 1: Dante 1, Orefici 2, Cordusio 3, Broletto 4,
            // Pontaccio 5, Solferino 6, Ospedale 7. Each filter the tests type leaves only the
            // wanted street, so Rispondi can take row 0.
            for (int i = 0; i < vie.Length; i++)
                Db.Esegui("INSERT INTO VIEMILANO VALUES (" + (i + 1) + ", '2012" + i + "', '" + vie[i] + "', '45.4" + i + "', '9.1" + i + "')");
        }

        [Fact]
        public void QuizPercorsiGiudicaOrdineEMostraIlPercorso()
        {
            Db.Esegui("INSERT INTO PERCORSI VALUES (1, 'DANTE - CORDUSIO'), (2, 'BROLETTO - SOLFERINO')");
            // Route 1 runs over streets 1, 2 and 3 (Dante, Orefici, Cordusio) and route 2 over 4,
            // 5 and 6 (Broletto, Pontaccio, Solferino), as the detail assertion below bears out
            // for route 1.
            Db.Esegui("INSERT INTO PERCORSI_DETT VALUES (1, 1, 1), (1, 2, 2), (1, 3, 3), (2, 1, 4), (2, 2, 5), (2, 3, 6)");
            frmQuizPercorsi f = Ui.Apri(new frmQuizPercorsi());
            ComboBox cbo = Ui.Campo<ComboBox>(f, "cboPercorsi");

            // Index 0 is the empty entry, so index 2 is the second route.
            cbo.SelectedIndex = 2;
            Rispondi(f, "btnAdd_Click", "BROLETTO", "PONTACCIO", "SOLFERINO");
            Assert.Equal(new[] { "Complimenti percorso corretto." }, Ui.Invoca(f, "btnVerificaRisposte_Click"));

            cbo.SelectedIndex = 1;
            // These are the same three streets as route 1, but with Cordusio before Orefici, so
            // only the order is wrong.
            Rispondi(f, "btnAdd_Click", "DANTE", "CORDUSIO", "OREFICI");
            Assert.Equal(new[] { "Percorso non corretto, riprova e fai attenzione all'ordine." }, Ui.Invoca(f, "btnVerificaRisposte_Click"));

            // The detail form lists route 1 in its stored order, not in the order just answered.
            Assert.Equal(new[] { "VIA DANTE", "VIA OREFICI", "PIAZZA CORDUSIO" }, Dettaglio<frmQuizPercorsiDettaglio>(f, "btnPercorsoEsatto_Click"));
            f.Close();
        }

        [Fact]
        public void QuizPiazzeGiudicaLeConfluenzeEMostraQuelleGiuste()
        {
            Db.Esegui("INSERT INTO PIAZZE VALUES (1, 'PIAZZA CORDUSIO', '45.465', '9.186')");
            // Square 1 is joined by streets 1, 2 and 4: Dante, Orefici and Broletto.
            Db.Esegui("INSERT INTO PIAZZE_CONFLUENZE VALUES (1, 1), (1, 2), (1, 4)");
            frmQuizPiazze f = Ui.Apri(new frmQuizPiazze());
            ComboBox cbo = Ui.Campo<ComboBox>(f, "cboPiazze");

            cbo.SelectedIndex = 1;
            // The answers come in an order different from the stored one and are still judged
            // right, so this quiz does not check order.
            Rispondi(f, "btnAdd_Click", "BROLETTO", "DANTE", "OREFICI");
            Assert.Equal(new[] { "Complimenti risposte corrette." }, Ui.Invoca(f, "btnVerificaRisposte_Click"));

            // Setting 0 first makes the next assignment a real change. Assigning the same index
            // again would raise no SelectedIndexChanged, and the selection handler would not run
            // again for the same square.
            cbo.SelectedIndex = 0;
            cbo.SelectedIndex = 1;
            // Solferino takes the place of Broletto, so one street of the three is wrong.
            Rispondi(f, "btnAdd_Click", "DANTE", "OREFICI", "SOLFERINO");
            Assert.Equal(new[] { "Risposta non corretta, riprova." }, Ui.Invoca(f, "btnVerificaRisposte_Click"));

            // The names are sorted before comparing, because only which streets join the square
            // matters here.
            Assert.Equal(new[] { "VIA BROLETTO", "VIA DANTE", "VIA OREFICI" }, Dettaglio<frmQuizPiazzeDettaglio>(f, "btnVisualizzaConfluenze_Click").OrderBy(n => n));
            f.Close();
        }

        [Fact]
        public void QuizOspedaliGiudicaIDueIngressi()
        {
            // The assertions below judge Solferino (id 6) right for the Pronto Soccorso and Viale
            // Ospedale (id 7) right for the hospital entrance.
            Db.Esegui("INSERT INTO STRUTTURE_OSPEDALIERE VALUES (1, 'OSPEDALE MAGGIORE', 7, 6, '45.457', '9.195')");
            frmQuizOspedali f = Ui.Apri(new frmQuizOspedali());
            ComboBox cbo = Ui.Campo<ComboBox>(f, "cboOspedali");

            cbo.SelectedIndex = 1;
            Rispondi(f, "btnAddPS_Click", "SOLFERINO");
            Rispondi(f, "btnAddOS_Click", "OSPEDALE");
            Assert.Equal(new[] { "Verifica Risposte" + Environment.NewLine + "Indirizzo Pronto Soccorso Esatto!" + Environment.NewLine + Environment.NewLine + "Indirizzo Ospedale Esatto!" },
                Ui.Invoca(f, "btnVerificaRisposte_Click"));

            cbo.SelectedIndex = 0;
            cbo.SelectedIndex = 1;
            // The two answers are swapped, so each list holds the other entrance and both are
            // judged wrong.
            Rispondi(f, "btnAddPS_Click", "OSPEDALE");
            Rispondi(f, "btnAddOS_Click", "SOLFERINO");
            Assert.Equal(new[] { "Verifica Risposte" + Environment.NewLine + "Indirizzo Pronto Soccorso Errato!" + Environment.NewLine + Environment.NewLine + "Indirizzo Ospedale Errato!" },
                Ui.Invoca(f, "btnVerificaRisposte_Click"));
            f.Close();
        }

        [Fact]
        public void QuizStazioniGiudicaLaVia()
        {
            // Station 1 stands on street 1, Via Dante.
            Db.Esegui("INSERT INTO STAZIONI VALUES (1, 'STAZIONE CADORNA', 1)");
            frmQuizStazioni f = Ui.Apri(new frmQuizStazioni());
            ComboBox cbo = Ui.Campo<ComboBox>(f, "cboStazioni");

            cbo.SelectedIndex = 1;
            Rispondi(f, "btnAdd_Click", "DANTE");
            Assert.Equal(new[] { "Verifica Risposte" + Environment.NewLine + "Indirizzo Esatto!" + Environment.NewLine }, Ui.Invoca(f, "btnVerificaRisposte_Click"));

            cbo.SelectedIndex = 0;
            cbo.SelectedIndex = 1;
            Rispondi(f, "btnAdd_Click", "BROLETTO");
            Assert.Equal(new[] { "Verifica Risposte" + Environment.NewLine + "Indirizzo Errato!" + Environment.NewLine }, Ui.Invoca(f, "btnVerificaRisposte_Click"));
            f.Close();
        }

        /// <summary>
        /// Each row names a form, its combo, its add and remove handlers and the grid of given
        /// answers. The hospital form runs twice, once for each of its two answer lists.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmQuizPercorsi), "cboPercorsi", "btnAdd_Click", "btnRemove_Click", "grdVieImpostate")]
        [InlineData(typeof(frmQuizPiazze), "cboPiazze", "btnAdd_Click", "btnRemove_Click", "grdVieImpostate")]
        [InlineData(typeof(frmQuizStazioni), "cboStazioni", "btnAdd_Click", "btnRemove_Click", "grdVieImpostate")]
        [InlineData(typeof(frmQuizOspedali), "cboOspedali", "btnAddPS_Click", "btnRemovePS_Click", "grdVieImpostatePS")]
        [InlineData(typeof(frmQuizOspedali), "cboOspedali", "btnAddOS_Click", "btnRemoveOS_Click", "grdVieImpostateOS")]
        public void TogliereLUltimaOUnaRispostaInMezzoNonBloccaIlQuiz(Type tipo, string combo, string aggiungi, string togli, string griglia)
        {
            // All four quiz tables get a row, so whichever form is under test has an entry at
            // index 1.
            Db.Esegui("INSERT INTO PERCORSI VALUES (1, 'DANTE - CORDUSIO'); INSERT INTO PIAZZE VALUES (1, 'PIAZZA CORDUSIO', '45.465', '9.186')");
            Db.Esegui("INSERT INTO STAZIONI VALUES (1, 'STAZIONE CADORNA', 1)");
            Db.Esegui("INSERT INTO STRUTTURE_OSPEDALIERE VALUES (1, 'OSPEDALE MAGGIORE', 7, 6, '45.457', '9.195')");
            Form f = Ui.Apri((Form)Activator.CreateInstance(tipo));
            // The selection runs inside Messaggi, so any box the selection handler shows is closed
            // instead of blocking the test.
            Ui.Messaggi(delegate { Ui.Campo<ComboBox>(f, combo).SelectedIndex = 1; });
            DataGridView impostate = Ui.Campo<DataGridView>(f, griglia);

            Rispondi(f, aggiungi, "BROLETTO", "OREFICI", "SOLFERINO");
            // With three answers, row 2 is the last one: removing the last row must show no box
            // and throw nothing.
            impostate.CurrentCell = impostate.Rows[2].Cells[2];
            Assert.Empty(Ui.Invoca(f, togli));
            Rispondi(f, aggiungi, "DANTE");
            // The rows are now Broletto, Orefici and Dante, so row 1 removes one from the middle
            // and leaves Broletto and Dante.
            impostate.CurrentCell = impostate.Rows[1].Cells[2];
            Assert.Empty(Ui.Invoca(f, togli));
            Assert.Equal(new[] { "VIA BROLETTO", "VIA DANTE" }, impostate.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
            // emptied, then a new answer: it is the selected row that the check reads
            Assert.Empty(Ui.Invoca(f, togli));
            // This second removal leaves the answer grid empty.
            Assert.Empty(Ui.Invoca(f, togli));
            Rispondi(f, aggiungi, "PONTACCIO");
            // Single also proves that exactly one row is selected after adding to an emptied grid.
            Assert.Equal("VIA PONTACCIO", impostate.SelectedRows.Cast<DataGridViewRow>().Single().Cells[2].Value);
            f.Close();
        }

        [Theory]
        [InlineData(typeof(frmQuizPercorsi), "cboPercorsi")]
        [InlineData(typeof(frmQuizPiazze), "cboPiazze")]
        [InlineData(typeof(frmQuizStazioni), "cboStazioni")]
        [InlineData(typeof(frmQuizOspedali), "cboOspedali")]
        public void SvuotareIlFiltroRidaTutteLeVie(Type tipo, string combo)
        {
            Db.Esegui("INSERT INTO PERCORSI VALUES (1, 'DANTE - CORDUSIO'); INSERT INTO PIAZZE VALUES (1, 'PIAZZA CORDUSIO', '45.465', '9.186')");
            Db.Esegui("INSERT INTO STAZIONI VALUES (1, 'STAZIONE CADORNA', 1)");
            Db.Esegui("INSERT INTO STRUTTURE_OSPEDALIERE VALUES (1, 'OSPEDALE MAGGIORE', 7, 6, '45.457', '9.195')");
            Form f = Ui.Apri((Form)Activator.CreateInstance(tipo));
            Ui.Messaggi(delegate { Ui.Campo<ComboBox>(f, combo).SelectedIndex = 1; });
            TextBox filtro = Ui.Campo<TextBox>(f, "txtFilter");

            // Filtering on "D" narrows the list, and clearing the filter must then bring back all
            // seven streets.
            filtro.Text = "D";
            filtro.Text = "";
            Assert.Equal(7, Ui.Campo<DataGridView>(f, "grdVieDisponibili").Rows.Count);
            f.Close();
        }

        [Fact]
        public void QuizPiazzeSenzaImpostazioneDellaMappaNonSiChiude()
        {
            // Deleting every Setting row and reloading the static list leaves the form with no
            // settings to read.
            Db.Esegui("INSERT INTO PIAZZE VALUES (1, 'PIAZZA CORDUSIO', '45.465', '9.186'); DELETE FROM Setting");
            frmMain.listSetting = new BLL.Setting().getSetting();
            frmQuizPiazze f = Ui.Apri(new frmQuizPiazze());
            Ui.Campo<ComboBox>(f, "cboPiazze").SelectedIndex = 1;

            // There must be no box and no exception. Invoca rethrows a handler's exception, which
            // would fail the test.
            Assert.Empty(Ui.Invoca(f, "btnMappa_Click"));
            Assert.Empty(Ui.Invoca(f, "btnMappaConfluenze_Click"));
            f.Close();
        }

        [Fact]
        public void SimulazioneConMenoDi16DomandeSiValuta()
        {
            // One base question where B (flag 1) is right, and its foreign version where A is
            // right, give two questions in all, fewer than 16.
            Db.Esegui("INSERT INTO LINGUE VALUES (1, 'INGLESE'); INSERT INTO DOMANDE VALUES (1, 'DOMANDA 1')");
            Db.Esegui("INSERT INTO RISPOSTE VALUES (1, 1, 'A', 0), (2, 1, 'B', 1)");
            Db.Esegui("INSERT INTO DOMANDELS VALUES (1, 1, 'QUESTION 1'); INSERT INTO RISPOSTELS VALUES (1, 1, 1, 'A', 1), (2, 1, 1, 'B', 0)");
            frmSimulaEsame f = Ui.Apri(new frmSimulaEsame());
            DataGridView domande = Ui.Campo<DataGridView>(f, "dgvDomande");
            DataGridView risposte = Ui.Campo<DataGridView>(f, "dgvRisposte");
            Ui.Campo<ComboBox>(f, "cboLingua").SelectedIndex = 1;
            Ui.Invoca(f, "btnIniziaSimulazione_Click");

            // B to both: right for the base question, wrong for the foreign one
            for (int i = 0; i < 2; i++)
            {
                domande.CurrentCell = domande.Rows[i].Cells[2];
                // The click handler is called by hand with the cell just made current, loading
                // that question's answers into dgvRisposte.
                Ui.Invoca(f, "dgvDomande_CellClick", domande, new DataGridViewCellEventArgs(2, i));
                risposte.CurrentCell = risposte.Rows[1].Cells[3];
            }
            // Ending the simulation must show no box.
            Assert.Empty(Ui.Invoca(f, "btnFine_Click"));

            // B is right for the base question and wrong for the foreign one, giving one right and
            // one wrong.
            Assert.Equal("1", Ui.Campo<TextBox>(f, "txtNRisposteEsatte").Text);
            Assert.Equal("1", Ui.Campo<TextBox>(f, "txtNRisposteErrate").Text);
            // The language combo is enabled again once the simulation ends.
            Assert.True(Ui.Campo<ComboBox>(f, "cboLingua").Enabled);
            f.Close();
        }

        [Fact]
        public void SimulazioneDi16DomandeValutataESalvataNelTrend()
        {
            Db.Esegui("INSERT INTO LINGUE VALUES (1, 'INGLESE')");
            // There are twelve base questions, each with three answers where B is the right one.
            for (int d = 1; d <= 12; d++)
            {
                Db.Esegui("INSERT INTO DOMANDE VALUES (" + d + ", 'DOMANDA " + d + "')");
                Db.Esegui("INSERT INTO RISPOSTE VALUES (1, " + d + ", 'A', 0), (2, " + d + ", 'B', 1), (3, " + d + ", 'C', 0)");
            }
            // the foreign question 2 of 5 was deleted
            foreach (int d in new[] { 1, 3, 4, 5 })
            {
                Db.Esegui("INSERT INTO DOMANDELS VALUES (" + d + ", 1, 'QUESTION " + d + "')");
                Db.Esegui("INSERT INTO RISPOSTELS VALUES (1, 1, " + d + ", 'A', 1), (2, 1, " + d + ", 'B', 0), (3, 1, " + d + ", 'C', 0)");
            }
            // This earlier run (9 right, 7 wrong) means the trend grid must end with two rows.
            Db.Esegui("INSERT INTO TRENDSIMULAZIONEESAME (DATA, ESATTE, ERRATE) VALUES ('2026-01-10 00:00', 9, 7)");
            frmSimulaEsame f = Ui.Apri(new frmSimulaEsame());
            DataGridView domande = Ui.Campo<DataGridView>(f, "dgvDomande");
            DataGridView risposte = Ui.Campo<DataGridView>(f, "dgvRisposte");

            Ui.Campo<ComboBox>(f, "cboLingua").SelectedIndex = 1;
            Ui.Invoca(f, "btnIniziaSimulazione_Click");
            // The twelve base questions and the four foreign ones make the 16 rows.
            Assert.Equal(16, domande.Rows.Count);
            // Column 0 holds 1 on exactly four rows, which the loop treats as the foreign
            // questions.
            Assert.Equal(4, domande.Rows.Cast<DataGridViewRow>().Count(r => (int)r.Cells[0].Value == 1));

            // Right answers: B for the base questions, A for the foreign ones; the first base
            // question and the first foreign one are answered wrong (C).
            bool primaBase = true, primaLS = true;
            for (int i = 0; i < domande.Rows.Count; i++)
            {
                domande.CurrentCell = domande.Rows[i].Cells[2];
                Assert.Empty(Ui.Invoca(f, "dgvDomande_CellClick", domande, new DataGridViewCellEventArgs(2, i)));
                bool straniera = (int)domande.Rows[i].Cells[0].Value == 1;
                // The choice counts from 1 for A, so row scelta - 1 of the answer grid is taken: A
                // (row 0) for foreign, B (row 1) for base.
                int scelta = straniera ? 1 : 2;
                // The first question of each kind gets C (row 2), which is wrong for both kinds.
                if (straniera ? primaLS : primaBase)
                    scelta = 3;
                if (straniera) primaLS = false; else primaBase = false;
                risposte.CurrentCell = risposte.Rows[scelta - 1].Cells[3];
            }
            Assert.Empty(Ui.Invoca(f, "btnFine_Click"));

            // 12 base minus the first gives 11 right, and 4 foreign minus the first gives 3 right:
            // 14 right and 2 wrong.
            Assert.Equal("14", Ui.Campo<TextBox>(f, "txtNRisposteEsatte").Text);
            Assert.Equal("2", Ui.Campo<TextBox>(f, "txtNRisposteErrate").Text);
            // Exactly one trend row holds this run's counts, so the run was saved once.
            Assert.Equal(1, Db.Conta("SELECT COUNT(*) FROM TRENDSIMULAZIONEESAME WHERE ESATTE = 14 AND ERRATE = 2"));
            DataGridView trend = Ui.Campo<DataGridView>(f, "dgvTE");
            Assert.Equal(2, trend.Rows.Count);
            // Row 0 must be the run just saved, dated today and holding 14 right answers.
            Assert.Equal(DateTime.Now.Date, trend.Rows[0].Cells[1].Value);
            Assert.Equal(14, trend.Rows[0].Cells[2].Value);
            DataGridViewCellFormattingEventArgs cella = new DataGridViewCellFormattingEventArgs(1, 0, null, typeof(string), new DataGridViewCellStyle());
            Ui.Invoca(f, "dgvTE_CellFormatting", trend, cella);
            // The formatting handler colours the date cell of this 14-out-of-16 run GreenYellow.
            Assert.Equal(System.Drawing.Color.GreenYellow, cella.CellStyle.BackColor);
            f.Close();
        }

        /// <summary>
        /// For each name: filters the available streets, picks the first and presses the add button.
        /// </summary>
        private static void Rispondi(Form f, string aggiungi, params string[] nomi)
        {
            DataGridView disponibili = Ui.Campo<DataGridView>(f, "grdVieDisponibili");
            foreach (string nome in nomi)
            {
                // The filter must leave the wanted street as the first row, e.g. "PONTACCIO"
                // leaves only VIA PONTACCIO.
                Ui.Campo<TextBox>(f, "txtFilter").Text = nome;
                // Column 2 is the name column, the same one Dettaglio reads.
                disponibili.CurrentCell = disponibili.Rows[0].Cells[2];
                // Adding an answer must show no box.
                Assert.Empty(Ui.Invoca(f, aggiungi));
            }
        }

        /// <summary>
        /// Presses the "Visualizza" button and returns the street names its detail form lists.
        /// </summary>
        private static List<string> Dettaglio<T>(Form f, string pulsante) where T : Form
        {
            Ui.Invoca(f, pulsante);
            // Single fails if the detail form did not open or if two are open. Closing it below
            // keeps the next call's lookup to one form.
            T dettaglio = Application.OpenForms.OfType<T>().Single();
            List<string> nomi = Ui.Campo<DataGridView>(dettaglio, "grdViePercorso").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToList();
            dettaglio.Close();
            return nomi;
        }
    }
}
