/*
 * Each test drives an admin form and, where one is used, the child form it opens:
 * frmPuntoDiInteresse or frmElencoVie. The child form is found in Application.OpenForms and
 * returned by Single. Dispose closes every form left open, so a form from an earlier test cannot
 * make Single fail. Nuovo and Punto assert that the only message is the success text, which makes
 * any extra message fail the test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.FormApp;
using Xunit;

namespace NCCQuiz.Tests
{
    /// <summary>
    /// The admin forms for body types, roads, points of interest and the street picker, driven
    /// through their own handlers.
    /// </summary>
    public class AnagraficheTests : IDisposable
    {
        public AnagraficheTests()
        {
            Db.Nuova();
        }

        public void Dispose()
        {
            // The list is copied first, because disposing a form takes it out of the collection
            // being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        [Fact]
        public void TipiDiEntiCreatiRinominatiEdEliminatiConISuoiEnti()
        {
            frmDefinisciTipoEnte frm = Ui.Apri(new frmDefinisciTipoEnte());
            Nuovo(frm, "txtDescrizione", "OSPEDALE");
            Nuovo(frm, "txtDescrizione", "CASERMA");
            // One body is added for each type, described as "ENTE " plus the type's description.
            // The deletion can then be shown to take that type's bodies with it.
            Db.Esegui("INSERT INTO ENTI (TipoEnteID, Descrizione, IDVia) SELECT TipoEnteID, 'ENTE ' || Descrizione, 1 FROM TIPO_ENTE");

            // The grid is ordered by description: CASERMA, OSPEDALE.
            Ui.Invoca(frm, "dgvTipoEnte_RowEnter", null, new DataGridViewCellEventArgs(1, 1));
            // Row 1 is OSPEDALE, which is renamed here. Row 0, CASERMA, is deleted next.
            Ui.Campo<TextBox>(frm, "txtDescrizione").Text = "OSPEDALI";
            Ui.Invoca(frm, "btnSalva_Click");
            Ui.Invoca(frm, "dgvTipoEnte_RowEnter", null, new DataGridViewCellEventArgs(1, 0));
            var messaggi = Ui.Invoca(frm, "btnElimina_Click");

            // The first message is the warning that the type's bodies go too.
            Assert.Contains("Verranno eliminati anche tutti gli enti di questo tipo", messaggi[0]);
            Assert.Equal("OSPEDALI", Db.Valore("SELECT group_concat(Descrizione) FROM TIPO_ENTE"));
            // The remaining body keeps its old text, because renaming the type changes only
            // TIPO_ENTE.
            Assert.Equal("ENTE OSPEDALE", Db.Valore("SELECT group_concat(Descrizione) FROM ENTI"));
            // The grid is reloaded after the deletion.
            Assert.Equal(1, Ui.Campo<DataGridView>(frm, "dgvTipoEnte").Rows.Count);
        }

        [Fact]
        public void UnTipoSenzaNomeERifiutato()
        {
            frmDefinisciTipoEnte frm = Ui.Apri(new frmDefinisciTipoEnte());
            Ui.Invoca(frm, "btnNuovo_Click");
            var messaggi = Ui.Invoca(frm, "btnSalva_Click");

            // An empty name gives exactly this one message and no row.
            Assert.Equal(new[] { "Errore, Nome Tipo Ente Mancante" }, messaggi);
            Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM TIPO_ENTE"));
        }

        [Fact]
        public void StradeCreateRinominateEdEliminateConISuoiPunti()
        {
            frmGestisciStradeAutostrade frm = Ui.Apri(new frmGestisciStradeAutostrade());
            Nuovo(frm, "txtNome", "A1");
            // Row 0 is the only road, so RowEnter loads it for the rename.
            Ui.Invoca(frm, "dgvStrade_RowEnter", null, new DataGridViewCellEventArgs(1, 0));
            Ui.Campo<TextBox>(frm, "txtNome").Text = "A1 MILANO-NAPOLI";
            Ui.Invoca(frm, "btnSalva_Click");
            Assert.Equal("A1 MILANO-NAPOLI", Db.Valore("SELECT Descrizione FROM STRADE"));

            Db.Esegui("INSERT INTO STRADE_POINTS (IDStrada, Luogo) SELECT IDStrada, 'LODI' FROM STRADE");
            Ui.Invoca(frm, "btnElimina_Click");

            Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM STRADE"));
            // Deleting the road must also delete its points.
            Assert.Equal(0, Db.Conta("SELECT COUNT(*) FROM STRADE_POINTS"));
            Assert.Equal(0, Ui.Campo<DataGridView>(frm, "dgvStrade").Rows.Count);
        }

        [Fact]
        public void PuntiDiInteresseInseritiEModificatiNellaGrigliaDelChiamante()
        {
            Db.Esegui("INSERT INTO STRADE (Descrizione) VALUES ('A1')");
            frmImpostaPercorsiStradeAutostrade chiamante = Ui.Apri(new frmImpostaPercorsiStradeAutostrade());
            // Index 1 is the first road, whose points fill dgvPoints.
            Ui.Campo<ComboBox>(chiamante, "cboStrada").SelectedIndex = 1;
            DataGridView dgvPoints = Ui.Campo<DataGridView>(chiamante, "dgvPoints");

            Punto(delegate { Ui.Invoca(chiamante, "btnNuovo_Click"); }, "MELEGNANO", "45.35", "9.32");
            Punto(delegate { Ui.Invoca(chiamante, "btnNuovo_Click"); }, "LODI", "45.31", "9.50");
            // The current cell is moved to row 1, the row also passed to the double click, so LODI
            // is the point edited.
            dgvPoints.CurrentCell = dgvPoints.Rows[1].Cells[4];
            Punto(delegate { Ui.Invoca(chiamante, "dgvPoints_CellDoubleClick", null, new DataGridViewCellEventArgs(4, 1)); }, "LODI NORD", "45.32", "9.49");

            // The edit replaces LODI in place: still two rows, in their order.
            Assert.Equal(new[] { "MELEGNANO", "LODI NORD" }, dgvPoints.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value));
            // Column 3 must stay hidden after the grid is refilled.
            Assert.False(dgvPoints.Columns[3].Visible);
            Assert.Equal("45.32|9.49", Db.Valore("SELECT Latitude || '|' || Longitude FROM STRADE_POINTS WHERE Luogo = 'LODI NORD'"));
        }

        [Fact]
        public void GliIngressiDellOspedaleSceltiDallElencoVie()
        {
            frmMain.DemoVersion = false;
            Db.Esegui("INSERT INTO VIEMILANO (Cap, Nome) VALUES ('20122', 'VIA FRANCESCO SFORZA'), ('20122', 'VIA PACE'), ('20121', 'VIA DANTE')");
            // Both entrances start on street 3, VIA DANTE. The final 1|2 therefore proves both
            // were replaced.
            Db.Esegui("INSERT INTO STRUTTURE_OSPEDALIERE (Descrizione, IDViaOS, IDViaPS, Latitude, Longitude) VALUES ('POLICLINICO', 3, 3, '45.46', '9.19')");
            frmImpostaOspedali osp = Ui.Apri(new frmImpostaOspedali());
            Ui.Invoca(osp, "dgvOspedali_CellClick", null, new DataGridViewCellEventArgs(1, 0));

            frmElencoVie elenco = Elenco(osp, "btnViaOS_Click");
            Ui.Campo<TextBox>(elenco, "txtFilter").Text = "sforza";
            // Column 0 of the street picker must be hidden.
            Assert.False(Ui.Campo<DataGridView>(elenco, "dgvVie").Columns[0].Visible);
            // Row 0 of the filtered grid is VIA FRANCESCO SFORZA. Choosing it must close the
            // picker.
            Ui.Invoca(elenco, "dgvVie_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
            Assert.True(elenco.IsDisposed);

            elenco = Elenco(osp, "btnViaPS_Click");
            Ui.Campo<TextBox>(elenco, "txtFilter").Text = "pace";
            // The second entrance goes through the Seleziona button on the row the filter leaves.
            Ui.Invoca(elenco, "btnSeleziona_Click");

            Assert.Equal("VIA FRANCESCO SFORZA", Ui.Campo<TextBox>(osp, "txtIndirizzoOS").Text);
            Assert.Equal("VIA PACE", Ui.Campo<TextBox>(osp, "txtIndirizzoPS").Text);
            Ui.Invoca(osp, "btnSalva_Click");
            // Streets 1 and 2 are the first two rows inserted: SFORZA and PACE.
            Assert.Equal("1|2", Db.Valore("SELECT IDViaOS || '|' || IDViaPS FROM STRUTTURE_OSPEDALIERE"));
        }

        private static void Nuovo(Form frm, string campo, string testo)
        {
            Ui.Invoca(frm, "btnNuovo_Click");
            Ui.Campo<TextBox>(frm, campo).Text = testo;
            // Nuovo clears the selection first, so each call inserts a new row.
            Assert.Equal(new[] { "Aggiornamento effettuato con successo!" }, Ui.Invoca(frm, "btnSalva_Click"));
        }

        private static void Punto(Action apri, string luogo, string latitude, string longitude)
        {
            apri();
            // Exactly one point form must be open, the one just opened by apri.
            frmPuntoDiInteresse frm = Application.OpenForms.OfType<frmPuntoDiInteresse>().Single();
            Ui.Campo<TextBox>(frm, "txtLuogo").Text = luogo;
            Ui.Campo<TextBox>(frm, "txtLatitude").Text = latitude;
            Ui.Campo<TextBox>(frm, "txtLongitude").Text = longitude;
            Assert.Equal(new[] { "Aggiornamento effettuato con successo!" }, Ui.Invoca(frm, "btnSalva_Click"));
            // A successful save must close the point form.
            Assert.True(frm.IsDisposed);
        }

        private static frmElencoVie Elenco(frmImpostaOspedali osp, string bottone)
        {
            Ui.Invoca(osp, bottone);
            return Application.OpenForms.OfType<frmElencoVie>().Single();
        }
    }
}
