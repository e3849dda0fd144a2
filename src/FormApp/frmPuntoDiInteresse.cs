/*
 * Edits or adds one point of interest for a road, with a place name, latitude and longitude. When
 * Load runs with a StradePoints already set, its values fill the three text boxes and Salva
 * updates that same object. When StradePoints is null, Salva builds a new point on IDStrada and
 * inserts it. After a successful save, the form rebinds the caller's dgv grid to the road's points
 * and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmPuntoDiInteresse : Form
    {
        /// <summary>
        /// The point to edit; null means Salva inserts a new point on IDStrada.
        /// </summary>
        public StradePoints StradePoints { get; set; }
        /// <summary>
        /// Gives the new point its road and, in both modes, is the key used to reload the caller's
        /// grid, so it must be set even when editing.
        /// </summary>
        public int IDStrada { get; set; }
        /// <summary>
        /// The caller's grid of points, reloaded after a save.
        /// </summary>
        public DataGridView dgv { get; set; }

        /// <summary>
        /// Created fresh on each Salva click and disposed in that click's finally block, so it is
        /// only usable inside btnSalva_Click.
        /// </summary>
        private NCCQuiz.BLL.Strade objStrade;

        public frmPuntoDiInteresse()
        {
            InitializeComponent();
        }

        private void frmPuntoDiInteresse_Load(object sender, EventArgs e)
        {
            // For a new point the text boxes stay as the designer left them.
            if (StradePoints != null)
            {
                txtLuogo.Text = StradePoints.Luogo;
                txtLatitude.Text = StradePoints.Latitude;
                txtLongitude.Text = StradePoints.Longitude;
            }
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            objStrade = new NCCQuiz.BLL.Strade();
            try
            {
                // Length < 1 rejects only empty text: spaces pass, and latitude and longitude are
                // kept as strings with no numeric check. Each early return still runs the finally
                // block, which disposes objStrade.
                if (txtLuogo.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Luogo Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (txtLatitude.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Latitudine Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (txtLongitude.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Longitudine Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int ret = 0;
                // The caller's object is changed in place before UpdatePoint runs, so it holds the
                // typed values even when ret is not positive.
                if (StradePoints != null)
                {
                    StradePoints.Luogo = txtLuogo.Text;
                    StradePoints.Latitude = txtLatitude.Text;
                    StradePoints.Longitude = txtLongitude.Text;
                    ret = objStrade.UpdatePoint(StradePoints);
                }
                else
                {
                    StradePoints itemPoint = new StradePoints();
                    itemPoint.IDStrada = IDStrada;
                    itemPoint.Luogo = txtLuogo.Text;
                    itemPoint.Latitude = txtLatitude.Text;
                    itemPoint.Longitude = txtLongitude.Text;
                    ret = objStrade.InsertPoint(itemPoint);
                }

                // A positive ret counts as success. Zero or less shows the error and leaves the
                // form open for another try.
                if (ret > 0)
                {
                    // The caller's grid is laid out as frmImpostaPercorsiStradeAutostrade's
                    // CaricaPuntiDiInteresse does: only Luogo, column 4, is shown.
                    if (!dgv.IsDisposed)
                    {
                        // Clearing DataSource first makes the grid rebuild its columns from the
                        // fresh list, so the column indexes below match the new binding.
                        dgv.DataSource = null;
                        dgv.DataSource = objStrade.getPoints(IDStrada);
                        dgv.Columns[0].Visible = false;
                        dgv.Columns[1].Visible = false;
                        dgv.Columns[2].Visible = false;
                        dgv.Columns[3].Visible = false;
                        dgv.Columns[4].Width = 655;
                    }
                    MessageBox.Show("Aggiornamento effettuato con successo!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only on success; a validation failure, a non-positive ret or
                    // an exception keeps it open.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Errore in fase di aggiornamento.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the BLL calls or the grid setup shows only its message, and
                // the form stays open.
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStrade.Dispose();
            }
        }
    }
}
