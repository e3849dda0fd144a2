/*
 * Lists Italian towns in a read-only grid and filters them by name as the user types. On load it
 * fetches every town once through BLL.Comuni and keeps that full list in a field. Each change to
 * the filter box builds a new list from that field and binds it to the grid. Because every new
 * binding regenerates the grid's columns, ImpostaColonne runs after each one. An empty filter box
 * changes nothing, so the grid keeps whatever list it last showed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmPopolazioneComuni : Form
    {
        private BLL.Comuni objComuni;
        /// <summary>
        /// The unfiltered source for every filter; filtering builds new lists and never changes
        /// this one.
        /// </summary>
        private List<Entity.Comuni> listaComuniDisponibili;

        public frmPopolazioneComuni()
        {
            InitializeComponent();
        }

        private void frmPopolazioneComuni_Load(object sender, EventArgs e)
        {
            CaricaComuni();
        }

        private void CaricaComuni()
        {
            // A fresh data object per call, released in the finally even when fetching fails.
            objComuni = new BLL.Comuni();

            try
            {
                listaComuniDisponibili = new List<Entity.Comuni>();

                listaComuniDisponibili = objComuni.getComuni();

                dgvComuni.DataSource = listaComuniDisponibili;
                ImpostaColonne();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objComuni.Dispose();
            }
        }

        private void txtFilterComune_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box returns here, so the grid keeps showing the last filtered list.
            if (txtFilterComune.Text.Length < 1)
                return;

            try
            {
                // Same upper-case match as the towns filter of Imposta Statali.
                var myList =
                      from comune in listaComuniDisponibili
                      where comune.Denominazione.Contains(txtFilterComune.Text.ToUpper())
                      select comune;

                List<Entity.Comuni> comuniFiltrati = new List<Entity.Comuni>();

                foreach (var item in myList)
                {
                    comuniFiltrati.Add(item);
                }

                dgvComuni.DataSource = comuniFiltrati;
                ImpostaColonne();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // The town code is hidden; a new list rebuilds the columns, so the filter sets them again.
        private void ImpostaColonne()
        {
            // Indexes columns by position, so the grid needs at least five columns, generated from
            // the bound type's public properties.
            dgvComuni.Columns[0].Visible = false;
            dgvComuni.Columns[1].Width = 300;
            dgvComuni.Columns[2].Width = 80;
            dgvComuni.Columns[3].Width = 120;
            dgvComuni.Columns[4].Width = 120;
        }
    }
}
