/*
 * Covers the towns-and-population list and the state-road forms on a fresh database holding
 * Milano, Monza and Lecco keyed by code. Each test adds its own streets and roads. Filters are
 * typed inside Ui.Messaggi, rows are selected and the add, remove and check handlers are invoked
 * by name. The assertions then check the message-box texts or the grid contents.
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
    /// Comuni e Popolazione and Quiz Statali, on towns and a state road entered as an imported
    /// DB would hold them.
    /// </summary>
    public class StataliTests
    {
        /// <summary>
        /// The town codes here are the keys that STATALI_COMUNI rows refer to below.
        /// </summary>
        public StataliTests()
        {
            Db.Nuova();
            Db.Esegui("INSERT INTO COMUNILOMBARDI VALUES ('015146', 'MILANO', 'MI', 1371498, 181.67), " +
                "('108033', 'MONZA', 'MB', 122671, 33.09), ('097042', 'LECCO', 'LC', 47382, 45.93)");
        }

        [Fact]
        public void ComuniEPopolazioneFiltraPerNome()
        {
            frmPopolazioneComuni f = Ui.Apri(new frmPopolazioneComuni());
            DataGridView grid = Ui.Campo<DataGridView>(f, "dgvComuni");
            Assert.Equal(3, grid.Rows.Count);

            // The lower-case "mon" still finds MONZA, so the name filter ignores case.
            Ui.Messaggi(delegate { Ui.Campo<TextBox>(f, "txtFilterComune").Text = "mon"; });

            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("MONZA", grid.Rows[0].Cells[1].Value);
            // Column 3 holds the population.
            Assert.Equal(122671, grid.Rows[0].Cells[3].Value);
            f.Dispose();
        }

        [Fact]
        public void QuizStataliVerificaViaEComuniInOrdine()
        {
            Db.Esegui("INSERT INTO VIEMILANO VALUES (1, '20124', 'VIALE ZARA', '45.49', '9.19'), (2, '20121', 'VIA DANTE', '45.46', '9.18')");
            // Road 36 points to street 1, Viale Zara, the street judged right below.
            Db.Esegui("INSERT INTO STATALI VALUES (36, 'SS36 DEL LAGO DI COMO', 1)");
            // Monza is at position 1 and Lecco at 2, inserted in reverse order, so the quiz must
            // order the towns by position rather than by insertion.
            Db.Esegui("INSERT INTO STATALI_COMUNI VALUES (36, '097042', 2), (36, '108033', 1)");

            frmQuizStatali f = Ui.Apri(new frmQuizStatali());
            Ui.Messaggi(delegate { Ui.Campo<ComboBox>(f, "cboStatali").SelectedIndex = 1; });
            Aggiungi(f, "txtFilter", "zara", "grdVieDisponibili", "btnAdd_Click");
            Aggiungi(f, "txtFilterComune", "monza", "grdComuniDisponibili", "btnAddComune_Click");
            Aggiungi(f, "txtFilterComune", "lecco", "grdComuniDisponibili", "btnAddComune_Click");

            List<string> esatte = Ui.Invoca(f, "btnVerificaRisposte_Click");
            // This quiz's message joins its lines with "\n", not with Environment.NewLine as the
            // street quizzes do.
            Assert.Equal("Verifica Risposte\nIndirizzo Esatto!\nComuni Esatti!\n", Assert.Single(esatte));
            Assert.NotEqual("", Ui.Campo<TextBox>(f, "txtTempo").Text);

            // Another street, and Monza moved after Lecco; Milano added and taken off as the last row.
            Ui.Invoca(f, "btnRemove_Click");
            Aggiungi(f, "txtFilter", "dante", "grdVieDisponibili", "btnAdd_Click");
            Aggiungi(f, "txtFilterComune", "milano", "grdComuniDisponibili", "btnAddComune_Click");
            DataGridView impostati = Ui.Campo<DataGridView>(f, "grdComuniImpostati");
            // The towns are now Monza, Lecco and Milano, so row 2 takes off Milano as the last
            // row.
            impostati.CurrentCell = impostati.Rows[2].Cells[1];
            Assert.Empty(Ui.Invoca(f, "btnRemoveComune_Click"));
            // Removing row 0 takes off Monza, and adding it back below gives Lecco then Monza: the
            // right towns in the wrong order.
            impostati.CurrentCell = impostati.Rows[0].Cells[1];
            Assert.Empty(Ui.Invoca(f, "btnRemoveComune_Click"));
            Aggiungi(f, "txtFilterComune", "monza", "grdComuniDisponibili", "btnAddComune_Click");

            List<string> errate = Ui.Invoca(f, "btnVerificaRisposte_Click");
            Assert.Equal("Verifica Risposte\nIndirizzo Errato!\nComuni Errati, fai attenzione all'ordine!\n", Assert.Single(errate));
            f.Dispose();
        }

        [Fact]
        public void ImpostaStataliMostraIComuniDellaStradaUnaVoltaNelSuoOrdine()
        {
            Db.Esegui("INSERT INTO STATALI VALUES (36, 'SS36 DEL LAGO DI COMO', 0), (35, 'SS35 DEI GIOVI', 0)");
            // Both roads cross the same two towns in opposite orders.
            Db.Esegui("INSERT INTO STATALI_COMUNI VALUES (36, '015146', 1), (36, '108033', 2), (35, '108033', 1), (35, '015146', 2)");

            using (frmImpostaStatali f = Ui.Apri(new frmImpostaStatali()))
            {
                // the roads by name, after the empty entry: SS35, SS36
                Ui.Messaggi(delegate { Ui.Campo<ComboBox>(f, "cboStatali").SelectedIndex = 2; });
                DataGridView impostati = Ui.Campo<DataGridView>(f, "grdComuniImpostati");
                // Each town must appear once and in SS36's order. A list not limited to the chosen
                // road would repeat both towns or follow SS35's order.
                Assert.Equal(new[] { "MILANO", "MONZA" }, impostati.Rows.Cast<DataGridViewRow>().Select(r => ((Entity.Comuni)r.DataBoundItem).Denominazione));
            }
        }

        private static void Aggiungi(Form f, string filtro, string testo, string griglia, string handler)
        {
            // The filter runs inside Messaggi, so a box shown by the filter handler cannot block
            // the test.
            Ui.Messaggi(delegate { Ui.Campo<TextBox>(f, filtro).Text = testo; });
            Scegli(Ui.Campo<DataGridView>(f, griglia), 0);
            Assert.Empty(Ui.Invoca(f, handler));
        }

        private static void Scegli(DataGridView grid, int riga)
        {
            // Clearing first leaves the chosen row as the only selected one, since the add
            // handlers work from the grid's selection.
            grid.ClearSelection();
            grid.Rows[riga].Selected = true;
        }
    }
}
