using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmElencoVie : Form
    {
        /// <summary>
        /// The caller's boxes that receive the chosen street's Nome and IDVia.
        /// </summary>
        public TextBox txtViaOspedale { get; set; }
        public TextBox txtIDViaOspedale { get; set; }

        private NCCQuiz.BLL.Vie objVie;
        private List<Vie> listaVie;

        public frmElencoVie()
        {
            InitializeComponent();
        }

        private void frmElencoVie_Load(object sender, EventArgs e)
        {
            CaricaVie();
        }

        private void CaricaVie()
        {
            objVie = new NCCQuiz.BLL.Vie();
            try
            {
                listaVie = new List<Vie>();
                listaVie = objVie.getVie();

                MostraVie(listaVie);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objVie.Dispose();
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Upper-case match as in the other street lists; an empty filter shows them all.
                var myList =
                      from vie in listaVie
                      where vie.Nome.Contains(txtFilter.Text.ToUpper())
                      select vie;

                MostraVie(myList.ToList());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostraVie(List<Vie> lista)
        {
            // A new list makes the grid generate its columns again, so the layout is set each time.
            // Columns follow the property order of Vie: IDVia, Cap, Nome, Latitude, Longitude.
            dgvVie.DataSource = lista;
            dgvVie.Columns[0].Visible = false;
            dgvVie.Columns[1].Width = 100;
            dgvVie.Columns[2].Width = 500;
            dgvVie.Columns[3].Visible = false;
            dgvVie.Columns[4].Visible = false;
        }

        private void dgvVie_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            ScegliVia((Vie)dgvVie.Rows[e.RowIndex].DataBoundItem);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            if (dgvVie.CurrentRow == null)
            {
                MessageBox.Show("Devi prima selezionare una via.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ScegliVia((Vie)dgvVie.CurrentRow.DataBoundItem);
        }

        private void ScegliVia(Vie itemVia)
        {
            // The picker is modeless: the caller may have been closed meanwhile.
            if (!txtViaOspedale.IsDisposed)
            {
                txtViaOspedale.Text = itemVia.Nome;
                txtIDViaOspedale.Text = itemVia.IDVia.ToString();
            }
            this.Close();
        }
    }
}
