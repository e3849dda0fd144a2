/*
 * Tests a full quiz round on frmQuizDomande and frmQuizDomandeLS. The SQL sets up questions whose
 * right answers are known, and btnIniziaQuiz_Click loads them. Rispondi picks a question row and
 * ticks an answer. btnVerificaRisposte_Click is expected to fill the counts of right and wrong
 * answers and add one row to TREND, or to TrendLS for the language form. Two tests run several
 * rounds on one form, painting the grids between steps, with Dipingi turning any paint exception
 * into a failure. One test checks that the start button stays disabled while the combo shows
 * Seleziona.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// Quiz Domande and Quiz Lingua Straniera: a round answered through the grids, checked,
    /// its counts stored in TREND / TrendLS.
    /// </summary>
    public class QuizDomandeTests
    {
        public QuizDomandeTests()
        {
            Db.Nuova();
        }

        [Fact]
        public void QuizDomandeContaEsatteErrateESalvaIlTrend()
        {
            // three questions; the right answer of question q is answer q
            for (int q = 1; q <= 3; q++)
            {
                Db.Esegui("INSERT INTO DOMANDE (IDDomanda, Domanda) VALUES (" + q + ", 'Domanda " + q + "')");
                for (int r = 1; r <= 3; r++)
                    Db.Esegui("INSERT INTO RISPOSTE (IDRisposta, IDDomanda, Risposta, Corretta) VALUES (" + r + ", " + q + ", 'Risposta " + q + "." + r + "', " + (r == q ? 1 : 0) + ")");
            }

            frmQuizDomande form = Ui.Apri(new frmQuizDomande());
            Assert.Empty(Ui.Invoca(form, "btnIniziaQuiz_Click"));
            Assert.Equal(3, Ui.Campo<DataGridView>(form, "dgvDomande").Rows.Count);

            // Questions 1 and 2 get their right answers; question 3 gets answer 3 ticked, which
            // the click below should replace with answer 1.
            Rispondi(form, 1, 1);
            Rispondi(form, 2, 2);
            // a click on another answer replaces the first one
            Rispondi(form, 3, 3);
            DataGridView dgvRisposte = Ui.Campo<DataGridView>(form, "dgvRisposte");
            // Cell (3, 0) is in answer 1's row; after the click, the check cell of answer 3 (row
            // 2, column 4) must be cleared.
            Assert.Empty(Ui.Invoca(form, "dgvRisposte_CellClick", dgvRisposte, new DataGridViewCellEventArgs(3, 0)));
            Assert.Equal(1, (int)dgvRisposte.Rows[0].Cells[1].Value);
            Assert.False((bool)dgvRisposte.Rows[2].Cells[4].Value);

            // Q1 and Q2 are right, and Q3 is answered 1 where 3 is correct, so the counts are 2
            // right and 1 wrong, stored as 2/1.
            Assert.Empty(Ui.Invoca(form, "btnVerificaRisposte_Click"));
            Assert.Equal("2", Ui.Campo<TextBox>(form, "txtNRisposteEsatte").Text);
            Assert.Equal("1", Ui.Campo<TextBox>(form, "txtNRisposteErrate").Text);
            Assert.Equal("2/1", Db.Valore("SELECT Esatte || '/' || Errate FROM TREND"));
            Assert.Equal(1, Ui.Campo<DataGridView>(form, "dgvTrend").Rows.Count);
            form.Close();
        }

        [Fact]
        public void QuizLinguaStranieraUsaLeRisposteDellaLinguaESalvaIlTrendLS()
        {
            Db.Esegui("INSERT INTO LINGUE (IDLingua, Descrizione) VALUES (1, 'Inglese')");
            Db.Esegui("INSERT INTO LINGUE (IDLingua, Descrizione) VALUES (2, 'Francese')");
            for (int q = 1; q <= 3; q++)
            {
                Db.Esegui("INSERT INTO DOMANDELS (IDDomanda, IDLingua, Domanda) VALUES (" + q + ", 1, 'Question " + q + "')");
                for (int r = 1; r <= 2; r++)
                {
                    // English: the right answer is 1; French and the base table say 2
                    Db.Esegui("INSERT INTO RISPOSTELS (IDRisposta, IDLingua, IDDomanda, Risposta, Corretta) VALUES (" + r + ", 1, " + q + ", 'Answer " + r + "', " + (r == 1 ? 1 : 0) + ")");
                    // The same question and answer ids exist in French and in RISPOSTE with answer
                    // 2 correct, so the picks below score 2/1 only if the English rows are read;
                    // with the others they would score 1/2.
                    Db.Esegui("INSERT INTO RISPOSTELS (IDRisposta, IDLingua, IDDomanda, Risposta, Corretta) VALUES (" + r + ", 2, " + q + ", 'Reponse " + r + "', " + (r == 2 ? 1 : 0) + ")");
                    Db.Esegui("INSERT INTO RISPOSTE (IDRisposta, IDDomanda, Risposta, Corretta) VALUES (" + r + ", " + q + ", 'Risposta " + r + "', " + (r == 2 ? 1 : 0) + ")");
                }
            }

            frmQuizDomandeLS form = Ui.Apri(new frmQuizDomandeLS());
            ComboBox cboLingua = Ui.Campo<ComboBox>(form, "cboLingua");
            cboLingua.SelectedIndex = cboLingua.FindStringExact("Inglese");
            Assert.Empty(Ui.Invoca(form, "btnIniziaQuiz_Click"));

            Rispondi(form, 1, 1);
            // The answer text shown must be the English one.
            Assert.Equal("Answer 1", Ui.Campo<DataGridView>(form, "dgvRisposte").Rows[0].Cells[3].Value);
            Rispondi(form, 2, 1);
            Rispondi(form, 3, 2);

            Assert.Empty(Ui.Invoca(form, "btnVerificaRisposte_Click"));
            Assert.Equal("2", Ui.Campo<TextBox>(form, "txtNRisposteEsatte").Text);
            Assert.Equal("1", Ui.Campo<TextBox>(form, "txtNRisposteErrate").Text);
            Assert.Equal("2/1", Db.Valore("SELECT Esatte || '/' || Errate FROM TrendLS"));
            // TREND stays empty: the language quiz is expected to write its counts to TrendLS and
            // not to TREND.
            Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM TREND"));
            Assert.Equal(1, Ui.Campo<DataGridView>(form, "dgvTrend").Rows.Count);
            form.Close();
        }

        [Fact]
        public void UnNuovoGiroDopoUnaRispostaNonPrimaNonChiudeIlQuiz()
        {
            Db.Esegui("INSERT INTO DOMANDE (IDDomanda, Domanda) VALUES (1, 'Domanda 1')");
            Db.Esegui("INSERT INTO RISPOSTE (IDRisposta, IDDomanda, Risposta, Corretta) VALUES (1, 1, 'A', 0), (2, 1, 'B', 0), (3, 1, 'C', 1)");

            frmQuizDomande form = Ui.Apri(new frmQuizDomande());
            for (int giro = 0; giro < 2; giro++)
            {
                // Each round answers with C, the third row and the correct answer, made current as
                // a click would; the second round must still start, paint and verify after that.
                Assert.Empty(Ui.Invoca(form, "btnIniziaQuiz_Click"));
                Dipingi(form);
                RispondiConUnClic(form, 1, 3);
                Assert.Empty(Ui.Invoca(form, "btnVerificaRisposte_Click"));
            }
            // Both rounds must be stored, each with one right answer.
            Assert.Equal(2, Db.Conta("SELECT COUNT(*) FROM TREND WHERE Esatte = 1"));
            form.Close();
        }

        [Fact]
        public void UnAltraLinguaEUnNuovoGiroDopoUnaRispostaNonPrimaNonChiudonoIlQuiz()
        {
            Db.Esegui("INSERT INTO LINGUE (IDLingua, Descrizione) VALUES (1, 'Inglese'), (2, 'Francese')");
            for (int l = 1; l <= 2; l++)
            {
                Db.Esegui("INSERT INTO DOMANDELS (IDDomanda, IDLingua, Domanda) VALUES (1, " + l + ", 'Question'), (2, " + l + ", 'Question')");
                for (int q = 1; q <= 2; q++)
                    Db.Esegui("INSERT INTO RISPOSTELS (IDRisposta, IDLingua, IDDomanda, Risposta, Corretta) VALUES (1, " + l + ", " + q + ", 'A', 0), (2, " + l + ", " + q + ", 'B', 1)");
            }

            frmQuizDomandeLS form = Ui.Apri(new frmQuizDomandeLS());
            ComboBox cboLingua = Ui.Campo<ComboBox>(form, "cboLingua");
            // The same language twice and then the other, each with a full round, so three TrendLS
            // rows of 1 right and 1 wrong are expected.
            foreach (int lingua in new[] { 1, 1, 2 })
            {
                // Index 0 is the Seleziona entry, so indexes 1 and 2 are taken to be the two
                // languages.
                cboLingua.SelectedIndex = lingua;
                Dipingi(form);
                Assert.Empty(Ui.Invoca(form, "btnIniziaQuiz_Click"));
                Dipingi(form);
                // the questions in their order, the last one answered right
                DataGridView dgvDomande = Ui.Campo<DataGridView>(form, "dgvDomande");
                // The question ids are read from the grid rather than assumed; answer 1 (A) is
                // wrong and answer 2 (B) right for both questions.
                RispondiConUnClic(form, (int)dgvDomande.Rows[0].Cells[0].Value, 1);
                RispondiConUnClic(form, (int)dgvDomande.Rows[1].Cells[0].Value, 2);
                Assert.Empty(Ui.Invoca(form, "btnVerificaRisposte_Click"));
            }
            Assert.Equal(3, Db.Conta("SELECT COUNT(*) FROM TrendLS WHERE Esatte = 1 AND Errate = 1"));
            form.Close();
        }

        [Fact]
        public void ConSelezionaIlQuizLinguaNonParte()
        {
            Db.Esegui("INSERT INTO LINGUE (IDLingua, Descrizione) VALUES (1, 'Inglese')");
            Db.Esegui("INSERT INTO DOMANDELS (IDDomanda, IDLingua, Domanda) VALUES (1, 1, 'Question 1')");

            frmQuizDomandeLS form = Ui.Apri(new frmQuizDomandeLS());
            ComboBox cboLingua = Ui.Campo<ComboBox>(form, "cboLingua");
            Button btnIniziaQuiz = Ui.Campo<Button>(form, "btnIniziaQuiz");

            // The combo starts on Seleziona with the button disabled; choosing a language enables
            // it and going back to Seleziona disables it again, with no questions loaded.
            Assert.Equal("Seleziona", ((Entity.Lingue)cboLingua.SelectedItem).Descrizione);
            Assert.False(btnIniziaQuiz.Enabled);
            cboLingua.SelectedIndex = 1;
            Assert.True(btnIniziaQuiz.Enabled);
            cboLingua.SelectedIndex = 0;
            Assert.False(btnIniziaQuiz.Enabled);
            Assert.Equal(0, Ui.Campo<DataGridView>(form, "dgvDomande").Rows.Count);
            form.Close();
        }

        /// <summary>
        /// Clicks the question in the question grid and ticks the answer's check cell.
        /// </summary>
        private static void Rispondi(Form form, int idDomanda, int idRisposta)
        {
            DataGridView dgvDomande = Ui.Campo<DataGridView>(form, "dgvDomande");
            // Rows are matched by the id in cell 0 of the question grid and in cell 1 of the
            // answer grid, not by position.
            DataGridViewRow domanda = dgvDomande.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[0].Value == idDomanda);
            // Column 1 of the question's row is passed so the handler loads that question's
            // answers into dgvRisposte.
            Assert.Empty(Ui.Invoca(form, "dgvDomande_CellClick", dgvDomande, new DataGridViewCellEventArgs(1, domanda.Index)));

            DataGridView dgvRisposte = Ui.Campo<DataGridView>(form, "dgvRisposte");
            // Single fails unless exactly one shown answer has this id; the tick is written into
            // cell 4 directly, so CurrentCell does not move, which RispondiConUnClic adds.
            dgvRisposte.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[1].Value == idRisposta).Cells[4].Value = true;
        }

        /// <summary>
        /// Paints the two grids; an error while a grid paints would end the program, here it is
        /// caught and must not happen.
        /// </summary>
        private static void Dipingi(Form form)
        {
            List<Exception> errori = new List<Exception>();
            ThreadExceptionEventHandler conta = (s, e) => errori.Add(e.Exception);
            // Refresh paints at once, and an exception raised while handling the paint goes to
            // Application.ThreadException, so a handler is attached just for the two refreshes.
            Application.ThreadException += conta;
            try
            {
                Ui.Campo<DataGridView>(form, "dgvDomande").Refresh();
                Ui.Campo<DataGridView>(form, "dgvRisposte").Refresh();
            }
            finally
            {
                // Removed in finally so no handler stays attached for other tests, even when a
                // refresh throws.
                Application.ThreadException -= conta;
            }
            Assert.Empty(errori);
        }

        /// <summary>
        /// As Rispondi, with the question's and the answer's rows made their grids' current ones,
        /// as a click makes them.
        /// </summary>
        private static void RispondiConUnClic(Form form, int idDomanda, int idRisposta)
        {
            Rispondi(form, idDomanda, idRisposta);
            DataGridView dgvDomande = Ui.Campo<DataGridView>(form, "dgvDomande");
            // Cell 1 of the question row and cell 3 of the answer row, the text cells, become
            // current, as a real click on them would leave them.
            dgvDomande.CurrentCell = dgvDomande.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[0].Value == idDomanda).Cells[1];
            DataGridView dgvRisposte = Ui.Campo<DataGridView>(form, "dgvRisposte");
            dgvRisposte.CurrentCell = dgvRisposte.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[1].Value == idRisposta).Cells[3];
        }
    }
}
