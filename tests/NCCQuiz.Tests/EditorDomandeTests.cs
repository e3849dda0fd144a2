/*
 * Tests the two question editors and the two answer editors, each opened against the grid of the
 * screen that launches it. frmImpostaDomande or frmImpostaDomandeLS is opened first, and its grid
 * is handed to the editor through dgv, so each save can be checked both in the tables and in the
 * caller's grid. Salva opens an editor, types the text, ticks chkCorretta when asked and runs
 * btnSalva_Click. A null Domanda, or no Risposte, makes a new item, while a row's bound object
 * makes an edit. The language variants need a language row selected in the combo, which ApriLS
 * provides. The last tests cover empty text and deleting the highlighted question, also after a
 * language change.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The four question editors, opened on the grids of frmImpostaDomande / frmImpostaDomandeLS
    /// as those screens open them, saved through Salva.
    /// </summary>
    public class EditorDomandeTests
    {
        /// <summary>
        /// The success text every save in these tests is expected to yield; the lists are compared
        /// whole, so any extra text fails the test.
        /// </summary>
        private const string Ok = "Aggiornamento effettuato con successo!";

        public EditorDomandeTests()
        {
            Db.Nuova();
        }

        [Fact]
        public void FrmDomandaInserisceEAggiornaENeRiempieLaGriglia()
        {
            frmImpostaDomande chiamante = Ui.Apri(new frmImpostaDomande());
            DataGridView dgvDomande = Ui.Campo<DataGridView>(chiamante, "dgvDomande");

            // With Domanda null the editor is expected to insert, and the first question gets
            // IDDomanda 1, as the following query checks.
            Assert.Equal(new[] { Ok }, Salva(new frmDomanda { Domanda = null, dgv = dgvDomande }, "txtDomanda", "Cos'è la ZTL?"));
            Assert.Equal("Cos'è la ZTL?", Db.Valore("SELECT Domanda FROM DOMANDE WHERE IDDomanda = 1"));
            Assert.Equal(1, dgvDomande.Rows.Count);
            // Widths 100 and 807 are checked because the caller's grid is expected to be refilled
            // after the save and laid out again.
            Assert.Equal(100, dgvDomande.Columns[0].Width);
            Assert.Equal(807, dgvDomande.Columns[1].Width);

            // Passing the row's bound Entity.Domande makes this save an update of question 1
            // rather than a second insert, as the count of 1 below confirms.
            frmDomanda editor = new frmDomanda { Domanda = (Entity.Domande)dgvDomande.Rows[0].DataBoundItem, dgv = dgvDomande };
            Assert.Equal(new[] { Ok }, Salva(editor, "txtDomanda", "Che cos'è la ZTL?"));
            // A successful save is expected to dispose the editor, unlike the empty-text case in
            // TestoVuotoNonSiSalva.
            Assert.True(editor.IsDisposed);
            Assert.Equal(1L, Db.Conta("SELECT COUNT(*) FROM DOMANDE"));
            Assert.Equal("Che cos'è la ZTL?", Db.Valore("SELECT Domanda FROM DOMANDE WHERE IDDomanda = 1"));
            // The grid cell is checked as well, so the caller's view must show the edited text.
            Assert.Equal("Che cos'è la ZTL?", dgvDomande.Rows[0].Cells[1].Value);
        }

        [Fact]
        public void FrmRispostaNumeraLeRisposteETieneUnaSolaCorretta()
        {
            Db.Esegui("INSERT INTO DOMANDE (IDDomanda, Domanda) VALUES (7, 'Domanda')");
            frmImpostaDomande chiamante = Ui.Apri(new frmImpostaDomande());
            Entity.Domande domanda = (Entity.Domande)Ui.Campo<DataGridView>(chiamante, "dgvDomande").Rows[0].DataBoundItem;
            DataGridView dgvRisposte = Ui.Campo<DataGridView>(chiamante, "dgvRisposte");

            // Both answers are saved with chkCorretta ticked, yet the later check expects Sì to be
            // False, so saving one answer as correct must clear the flag on the others.
            Assert.Equal(new[] { Ok }, Salva(new frmRisposta { Domanda = domanda, dgv = dgvRisposte }, "txtRisposta", "Sì", true));
            Assert.Equal(new[] { Ok }, Salva(new frmRisposta { Domanda = domanda, dgv = dgvRisposte }, "txtRisposta", "No", true));
            Assert.Equal(2, dgvRisposte.Rows.Count);
            // The first two columns are hidden; later cell reads show the text at column 2 and the
            // correct flag at column 3.
            Assert.False(dgvRisposte.Columns[0].Visible);
            Assert.False(dgvRisposte.Columns[1].Visible);
            Assert.Equal(807, dgvRisposte.Columns[2].Width);
            Assert.Equal(100, dgvRisposte.Columns[3].Width);

            Entity.Risposte seconda = (Entity.Risposte)dgvRisposte.Rows[1].DataBoundItem;
            Assert.Equal(new[] { Ok }, Salva(new frmRisposta { Domanda = domanda, Risposte = seconda, dgv = dgvRisposte }, "txtRisposta", "No, mai", true));
            // Answers appear as text|flag in IDRisposta order: "Sì|False;No, mai|True" shows that
            // the edited second answer kept its position and its flag, while the first answer lost
            // its flag.
            Assert.Equal("Sì|False;No, mai|True", Risposte("RISPOSTE WHERE IDDomanda = 7"));
            // A MAX(IDRisposta) of 2 shows the answers are numbered 1 and 2 within the question
            // and the edit reused number 2 instead of adding a third answer.
            Assert.Equal(2L, Db.Conta("SELECT MAX(IDRisposta) FROM RISPOSTE WHERE IDDomanda = 7"));
            Assert.Equal("No, mai", dgvRisposte.Rows[1].Cells[2].Value);
            Assert.Equal(false, dgvRisposte.Rows[0].Cells[3].Value);
        }

        [Fact]
        public void FrmDomandaLSInserisceEAggiornaNellaLingua()
        {
            frmImpostaDomandeLS chiamante = ApriLS();
            DataGridView dgvDomande = Ui.Campo<DataGridView>(chiamante, "dgvDomande");

            // IDLingua 1 is the language ApriLS inserts and selects.
            Assert.Equal(new[] { Ok }, Salva(new frmDomandaLS { IDLingua = 1, Domanda = null, dgv = dgvDomande }, "txtDomanda", "What is the ZTL?"));
            Assert.Equal(1, dgvDomande.Rows.Count);
            Assert.False(dgvDomande.Columns[1].Visible);
            Assert.Equal(807, dgvDomande.Columns[2].Width);

            Entity.DomandeLS domanda = (Entity.DomandeLS)dgvDomande.Rows[0].DataBoundItem;
            Assert.Equal(new[] { Ok }, Salva(new frmDomandaLS { IDLingua = 1, Domanda = domanda, dgv = dgvDomande }, "txtDomanda", "What's the ZTL?"));
            // A single DOMANDELS row after the insert and the edit means the second save updated
            // question 1 of language 1 in place.
            Assert.Equal(1L, Db.Conta("SELECT COUNT(*) FROM DOMANDELS"));
            Assert.Equal("What's the ZTL?", Db.Valore("SELECT Domanda FROM DOMANDELS WHERE IDDomanda = 1 AND IDLingua = 1"));
            Assert.Equal("What's the ZTL?", dgvDomande.Rows[0].Cells[2].Value);
        }

        [Fact]
        public void FrmRispostaLSNumeraLeRisposteETieneUnaSolaCorretta()
        {
            Db.Esegui("INSERT INTO DOMANDELS (IDDomanda, IDLingua, Domanda) VALUES (3, 1, 'Question')");
            frmImpostaDomandeLS chiamante = ApriLS();
            Entity.DomandeLS domanda = (Entity.DomandeLS)Ui.Campo<DataGridView>(chiamante, "dgvDomande").Rows[0].DataBoundItem;
            DataGridView dgvRisposte = Ui.Campo<DataGridView>(chiamante, "dgvRisposte");

            Assert.Equal(new[] { Ok }, Salva(new frmRispostaLS { IDLingua = 1, Domanda = domanda, dgv = dgvRisposte }, "txtRisposta", "Yes", true));
            Assert.Equal(new[] { Ok }, Salva(new frmRispostaLS { IDLingua = 1, Domanda = domanda, dgv = dgvRisposte }, "txtRisposta", "No", true));
            // The LS answer grid has one more hidden leading column than the base one, so the text
            // is at column 3 and the flag at column 4.
            Assert.False(dgvRisposte.Columns[2].Visible);
            Assert.Equal(807, dgvRisposte.Columns[3].Width);
            Assert.Equal(100, dgvRisposte.Columns[4].Width);

            Entity.RisposteLS seconda = (Entity.RisposteLS)dgvRisposte.Rows[1].DataBoundItem;
            Assert.Equal(new[] { Ok }, Salva(new frmRispostaLS { IDLingua = 1, Domanda = domanda, Risposte = seconda, dgv = dgvRisposte }, "txtRisposta", "No, never", true));
            Assert.Equal("Yes|False;No, never|True", Risposte("RISPOSTELS WHERE IDDomanda = 3 AND IDLingua = 1"));
            // Taken over the whole RISPOSTELS table, the MAX of 2 is still exact, because this
            // question is the only one with answers.
            Assert.Equal(2L, Db.Conta("SELECT MAX(IDRisposta) FROM RISPOSTELS"));
            Assert.Equal("No, never", dgvRisposte.Rows[1].Cells[3].Value);
        }

        [Fact]
        public void TestoVuotoNonSiSalva()
        {
            frmImpostaDomande chiamante = Ui.Apri(new frmImpostaDomande());
            frmDomanda editor = new frmDomanda { Domanda = null, dgv = Ui.Campo<DataGridView>(chiamante, "dgvDomande") };

            // Empty text is rejected with the error and no row is written; the editor stays open,
            // so the test closes it by hand.
            Assert.Equal(new[] { "Errore, Testo della domanda mancante" }, Salva(editor, "txtDomanda", ""));
            Assert.False(editor.IsDisposed);
            Assert.Equal(0L, Db.Conta("SELECT COUNT(*) FROM DOMANDE"));
            editor.Close();
        }

        [Fact]
        public void SiEliminaLaDomandaEvidenziata()
        {
            Db.Esegui("INSERT INTO DOMANDE (IDDomanda, Domanda) VALUES (1, 'Prima'), (2, 'Seconda')");
            frmImpostaDomande chiamante = Ui.Apri(new frmImpostaDomande());
            DataGridView dgvDomande = Ui.Campo<DataGridView>(chiamante, "dgvDomande");

            // the answers of the second question are listed, then the first is highlighted by its number
            dgvDomande.CurrentCell = dgvDomande.Rows[1].Cells[1];
            // Setting CurrentCell twice first loads the answers of question 2 and then moves to
            // row 0; only Seconda is expected to remain, so the delete must act on the current
            // row.
            dgvDomande.CurrentCell = dgvDomande.Rows[0].Cells[0];
            Assert.Equal(new[] { "Vuoi eliminare la domanda selezionata ?", "Domanda eliminata correttamente" }, Ui.Invoca(chiamante, "btnEliminaDomanda_Click"));
            Assert.Equal("Seconda", Db.Valore("SELECT group_concat(Domanda) FROM DOMANDE"));
        }

        [Fact]
        public void CambiataLinguaNonSiEliminaLaDomandaDellAltra()
        {
            Db.Esegui("INSERT INTO LINGUE (IDLingua, Descrizione) VALUES (2, 'Tedesco')");
            // ids are numbered per language: both languages have a question 1
            Db.Esegui("INSERT INTO DOMANDELS (IDDomanda, IDLingua, Domanda) VALUES (1, 1, 'First'), (2, 1, 'Second'), (1, 2, 'Erste')");
            frmImpostaDomandeLS chiamante = ApriLS();
            DataGridView dgvDomande = Ui.Campo<DataGridView>(chiamante, "dgvDomande");

            // Row 1 of language 1 is Second; index 2 of the combo then switches to language 2,
            // whose single question is Erste with IDDomanda 1.
            dgvDomande.CurrentCell = dgvDomande.Rows[1].Cells[2];
            Ui.Messaggi(delegate { Ui.Campo<ComboBox>(chiamante, "cboLingua").SelectedIndex = 2; });
            Ui.Invoca(chiamante, "btnEliminaDomanda_Click");
            // Both English rows survive while Erste is removed, so the delete is expected to act
            // on the question shown in the chosen language, even though question 1 exists in both
            // languages.
            Assert.Equal(2L, Db.Conta("SELECT COUNT(*) FROM DOMANDELS WHERE IDLingua = 1"));
            Assert.Equal(0L, Db.Conta("SELECT COUNT(*) FROM DOMANDELS WHERE IDLingua = 2"));
        }

        private static frmImpostaDomandeLS ApriLS()
        {
            // Language 1 is inserted here, so tests calling ApriLS must not insert it themselves;
            // index 1 of the combo is then taken to be this language.
            Db.Esegui("INSERT INTO LINGUE (IDLingua, Descrizione) VALUES (1, 'Inglese')");
            frmImpostaDomandeLS chiamante = Ui.Apri(new frmImpostaDomandeLS());
            Ui.Messaggi(delegate { Ui.Campo<ComboBox>(chiamante, "cboLingua").SelectedIndex = 1; });
            return chiamante;
        }

        private static List<string> Salva(Form editor, string casella, string testo, bool corretta = false)
        {
            Ui.Apri(editor);
            Ui.Campo<TextBox>(editor, casella).Text = testo;
            // The answer editors are saved with chkCorretta ticked; the question editors pass no
            // flag and leave it unticked.
            if (corretta)
                Ui.Campo<CheckBox>(editor, "chkCorretta").Checked = true;
            return Ui.Invoca(editor, "btnSalva_Click");
        }

        private static string Risposte(string tabella)
        {
            // tabella is pasted in as SQL and carries its own WHERE clause; the subquery orders by
            // IDRisposta and Corretta is printed as True or False, giving strings such as
            // "Yes|False;No, never|True".
            return (string)Db.Valore("SELECT group_concat(Risposta || '|' || CASE WHEN Corretta THEN 'True' ELSE 'False' END, ';') FROM (SELECT * FROM " + tabella + " ORDER BY IDRisposta)");
        }
    }
}
