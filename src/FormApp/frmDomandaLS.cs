/*
 * Edits one question of a chosen language (DomandeLS), or creates a new one, in a small window.
 * Load copies the text of Domanda into the box when the caller set it. Salva first requires
 * IDLingua to be at least 1 and the text not to be empty. It then updates the given object or
 * inserts a new one tagged with IDLingua. On success it reloads the caller's grid with that
 * language's questions and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmDomandaLS : Form
    {
        /// <summary>
        /// The language chosen in the caller; 0 is its "Seleziona" entry.
        /// </summary>
        public int IDLingua { get; set; }

        /// <summary>
        /// The question to edit; null opens the window for a new question.
        /// </summary>
        public DomandeLS Domanda { get; set; }

        /// <summary>
        /// The caller's question grid, reloaded after a save.
        /// </summary>
        public DataGridView dgv { get; set; }

        /// <summary>
        /// Created at each save and disposed in that save's finally block.
        /// </summary>
        private NCCQuiz.BLL.DomandeLS objDomande;

        public frmDomandaLS()
        {
            InitializeComponent();
        }

        private void frmDomandaLS_Load(object sender, EventArgs e)
        {
            // With no Domanda the box stays empty and Salva inserts.
            if (Domanda != null)
                txtDomanda.Text = Domanda.Domanda;
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            objDomande = new NCCQuiz.BLL.DomandeLS();
            try
            {
                // The language is checked before the text, so a missing language is reported
                // first. The check also applies to edits, so an IDLingua of 0 blocks updates as
                // well as inserts.
                if (IDLingua < 1)
                {
                    MessageBox.Show("Devi prima selezionare una lingua.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (txtDomanda.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Testo della domanda mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int ret = 0;
                if (Domanda != null)
                {
                    Domanda.Domanda = txtDomanda.Text;
                    // An update keeps Domanda's own IDLingua; the IDLingua property is copied onto
                    // the object only on insert.
                    ret = objDomande.UpdateDomanda(Domanda);
                }
                else
                {
                    // The DAL numbers the new question within its language.
                    DomandeLS itemDomanda = new DomandeLS();
                    itemDomanda.IDLingua = IDLingua;
                    itemDomanda.Domanda = txtDomanda.Text;
                    ret = objDomande.InsertDomanda(itemDomanda);
                }
                // Any positive count is success; otherwise the window stays open with the typed
                // text.
                if (ret > 0)
                {
                    //RIPOPOLIAMO LA GRIGLIA DOMANDE DEL CHIAMANTE
                    dgv.DataSource = objDomande.getDomandeLS(IDLingua);
                    dgv.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv.Columns[0].Width = 100;
                    dgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // The second bound column is hidden and the third takes the wide width, so the
                    // items need at least three properties in this order.
                    dgv.Columns[1].Visible = false;
                    dgv.Columns[2].Width = 807;

                    MessageBox.Show("Aggiornamento effettuato con successo!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Close runs inside try, so finally still disposes objDomande.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Errore in fase di aggiornamento.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
}
