/*
 * A settings dialog that shows which map mode setting 1 in frmMain.listSetting selects (value 1
 * means browser) and offers bulk deletions of stored quiz data. The load handler reads the shared
 * list and, in demo mode, disables the save button and the two trend-deletion buttons. Saving
 * writes one Setting entity through BLL.Setting and then reloads frmMain.listSetting, so other
 * forms reading that static list see the new value. Each delete handler follows the same pattern:
 * confirm with Yes/No, create one BLL object, call its delete method, show any exception's
 * message, and dispose the object in finally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.BLL;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostazioni : Form
    {
        /// <summary>
        /// Working fields for the save handler; btnSalva_Click rebuilds all three on every click,
        /// so nothing carries over between saves.
        /// </summary>
        BLL.Setting objSetting;
        List<NCCQuiz.Entity.Setting> lista;
        NCCQuiz.Entity.Setting item;

        public frmImpostazioni()
        {
            InitializeComponent();
        }

        private void frmImpostazioni_Load(object sender, EventArgs e)
        {
            // Expects frmMain.listSetting to already hold an entry with IDSetting 1, since Find
            // returns null otherwise and reading Value would throw. Setting optBrowser to true
            // unchecks optControllo because both sit in gpMaps; any other value leaves the
            // designer default, optControllo, checked.
            optBrowser.Checked = frmMain.listSetting.Find(s => s.IDSetting == 1).Value == 1;
            // Only btnSalva, btnEliminaTrend and btnEliminaTrendLS are disabled here; the notice
            // appears once each time the form loads.
            if (frmMain.DemoVersion)
            {
                btnSalva.Enabled = false;
                btnEliminaTrend.Enabled = false;
                btnEliminaTrendLS.Enabled = false;
                MessageBox.Show("Nella versione Demo questa funzione è disabilitata.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void optBrowser_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Persists the map choice as a one-item list, then refreshes the shared setting list from
        /// storage.
        /// </summary>
        private void btnSalva_Click(object sender, EventArgs e)
        {

            // Created before the try block so the finally block can always dispose it.
            objSetting = new BLL.Setting();
            lista = new List<NCCQuiz.Entity.Setting>();
            try
            {
                item = new NCCQuiz.Entity.Setting();

                // ID 1 is the same key the load handler reads, so the saved value is what the next
                // load shows.
                item.IDSetting = 1;
                // The two radio buttons share gpMaps, so exactly one is checked: browser stores 1,
                // controllo stores 2.
                if (optBrowser.Checked )
                {
                    item.Value = 1;
                }
                else
                {
                    item.Value = 2;
                }

                lista.Add(item);

                objSetting.UpdateSetting(lista);
                // Runs only if UpdateSetting did not throw; the list is re-read from storage
                // rather than patched in memory, so it mirrors whatever was actually saved.
                frmMain.listSetting = objSetting.getSetting();
            }
            catch (Exception ex)
            {
                // On failure the shared list keeps its previous contents and the dialog stays
                // open.
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objSetting.Dispose();
            }
        }

        /// <summary>
        /// Clears the trend data after confirmation; nothing is created or deleted when the user
        /// answers No.
        /// </summary>
        private void btnEliminaTrend_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Vuoi eliminare il Trend ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                BLL.Trend objTrend = new BLL.Trend();
                try
                {
                    int cnt = objTrend.Delete();
                    // The success message appears only when at least one row was removed, so
                    // deleting an already empty trend shows nothing.
                    if (cnt>0)
                    {
                        MessageBox.Show("Trend azzerato correttamente.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objTrend.Dispose();
                }
            }

        }

        /// <summary>
        /// Same flow as the trend deletion but through BLL.TrendLS, the data behind the
        /// foreign-language button; the confirmation text is identical to the plain trend one.
        /// </summary>
        private void btnEliminaTrendLS_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Vuoi eliminare il Trend ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                BLL.TrendLS objTrendLS = new BLL.TrendLS();
                try
                {
                    int cnt = objTrendLS.Delete();
                    if (cnt > 0)
                    {
                        MessageBox.Show("Trend azzerato correttamente.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objTrendLS.Dispose();
                }
            }

        }

        /// <summary>
        /// Clears exam trend data through BLL.TrendEsame; this button is not disabled in demo mode.
        /// </summary>
        private void btnEliminaTrendEsame_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Vuoi eliminare il Trend Esame ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                BLL.TrendEsame objTrendEsame = new BLL.TrendEsame();
                try
                {
                    int cnt = objTrendEsame.Delete();
                    if (cnt > 0)
                    {
                        MessageBox.Show("Trend azzerato correttamente.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objTrendEsame.Dispose();
                }
            }

        }

        /// <summary>
        /// Removes all routes through DeleteAll; a zero count means no rows were removed and gives
        /// no message, while errors surface as an error box.
        /// </summary>
        private void btnEliminaPercorsi_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Vuoi eliminare tutti i percorsi ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                BLL.Percorsi objPercorsi = new BLL.Percorsi();
                try
                {
                    int cnt = objPercorsi.DeleteAll();
                    if (cnt > 0)
                    {
                        MessageBox.Show("Percorsi eliminati correttamente.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objPercorsi.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes all squares via BLL.Piazze.DeleteAll; the prompt says their confluences go too,
        /// which depends on that method.
        /// </summary>
        private void btnEliminaPiazze_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Vuoi eliminare tutte le piazze e sue confluenze ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                BLL.Piazze objPiazze = new BLL.Piazze();
                try
                {
                    int cnt = objPiazze.DeleteAll();
                    if (cnt > 0)
                    {
                        MessageBox.Show("Piazze eliminate correttamente.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objPiazze.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes all questions and answers via BLL.Domande.DeleteAll, with the same confirm,
        /// count check and dispose-in-finally steps as the other delete handlers.
        /// </summary>
        private void btnEliminaDomande_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Vuoi eliminare tutte le domande e risposte ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                BLL.Domande objDomande = new BLL.Domande();
                try
                {
                    int cnt = objDomande.DeleteAll();
                    if (cnt > 0)
                    {
                        MessageBox.Show("Domande eliminate correttamente.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objDomande.Dispose();
                }
            }
        }

        /// <summary>
        /// Foreign-language counterpart of btnEliminaDomande_Click, going through BLL.DomandeLS; it
        /// shows the same success text as the plain question deletion.
        /// </summary>
        private void btnEliminaDomadeLS_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Vuoi eliminare tutte le domande in lingua straniera e risposte ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                BLL.DomandeLS objDomandeLS = new BLL.DomandeLS();
                try
                {
                    int cnt = objDomandeLS.DeleteAll();
                    if (cnt > 0)
                    {
                        MessageBox.Show("Domande eliminate correttamente.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objDomandeLS.Dispose();
                }
            }
        }
    }
}
