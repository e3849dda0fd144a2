/*
 * Shows the street register read-only in a grid, with a name filter and a button column that opens
 * a map. Load calls CaricaVie, which fills listaVieDisponibili from BLL.Vie and binds it to the
 * grid; the filter and the map button both read that list, so it must be loaded before either
 * runs. A button click takes the row's IDVia, gathers the matching entries and hands them to a new
 * frmBrowser shown under the same MDI parent.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.Routing;
using NCCQuiz.BLL;
using NCCQuiz.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    public partial class frmAnaVieVialiPiazze : Form
    {
        private BLL.Vie objVie;
        /// <summary>
        /// The full list from the last load; filtering and the map lookup always search it, never
        /// the grid's current rows.
        /// </summary>
        private List<Entity.Vie> listaVieDisponibili;
        private Classi.Utility srv;

        public frmAnaVieVialiPiazze()
        {
            InitializeComponent();
        }

        private void frmAnaVieVialiPiazze_Load(object sender, EventArgs e)
        {
            CaricaVie();
        }

        private void CaricaVie()
        {
            // Created for each load and disposed in finally, whether getVie succeeds or throws.
            objVie = new BLL.Vie();

            try
            {

                listaVieDisponibili = new List<Entity.Vie>();

                listaVieDisponibili = objVie.getVie();

                dgvVie.DataSource = listaVieDisponibili;
                // Settings by position work here because the button column is added only after
                // binding, so at this point it comes last; the filter handler sets its columns by
                // name instead.
                dgvVie.Columns[0].Visible = false;
                dgvVie.Columns[1].Width = 100;
                dgvVie.Columns[2].Width = 400;
                dgvVie.Columns[3].Visible = false;
                dgvVie.Columns[4].Visible = false;

                // Added once, since CaricaVie runs only from Load; UseColumnTextForButtonValue
                // makes every row show "Mappa" as its button text.
                DataGridViewButtonColumn col = new DataGridViewButtonColumn();
                dgvVie.Columns.Add(col);
                col.HeaderText = "Maps";
                col.Text = "Mappa";
                col.Name = "btn";
                col.UseColumnTextForButtonValue = true;
 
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
                // This uses the same upper-case match as the register window: names must be stored
                // in capitals to be found. An empty filter matches every name.
                var myList =
                      from vie in listaVieDisponibili
                      where vie.Nome.Contains(txtFilter.Text.ToUpper())
                      select vie;

                List<Entity.Vie> viaFiltrate = new List<Entity.Vie>();

                foreach (var item in myList)
                {
                    viaFiltrate.Add(item);
                }

                dgvVie.DataSource = viaFiltrate;
                // The new list rebuilds the bound columns, so they are set again, by name since the
                // button column then comes first.
                dgvVie.Columns["IDVia"].Visible = false;
                dgvVie.Columns["Cap"].Width = 100;
                dgvVie.Columns["Nome"].Width = 400;
                dgvVie.Columns["Latitude"].Visible = false;
                dgvVie.Columns["Longitude"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void dgvVie_CellClick(object sender, DataGridViewCellEventArgs e)
        {           
            // Only clicks in the button column go on; a click anywhere else does nothing.
            if (e.ColumnIndex == dgvVie.Columns["btn"].Index)
            {
                // Checked on each click before any lookup, so an offline click shows the message
                // and opens nothing.
                if (!Classi.Utility.IsConnectedToInternet())
                {
                    MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    // The id is read by its column's name: filtering binds the grid again and
                    // puts the button column first. A header click gives RowIndex -1 and ends in
                    // the message box below.
                    string IDVia = dgvVie.Rows[e.RowIndex].Cells["IDVia"].Value.ToString();

                    // Matches every loaded entry with that IDVia, so the result holds duplicates
                    // if the list has them and is empty if the id is gone; int.Parse runs once for
                    // each entry compared.
                    var myList =
                        from _vie in listaVieDisponibili
                        where _vie.IDVia == int.Parse(IDVia)
                        select _vie;

                    List<Entity.Vie> ListaVieSelezionata = new List<Entity.Vie>();

                    foreach (var item in myList)
                    {
                        ListaVieSelezionata.Add(item);
                    }

                    frmBrowser fb = new frmBrowser();
                    // Gives the map window the same MdiParent as this form; it receives the
                    // matched entries through ListaVie before Show.
                    fb.MdiParent = this.MdiParent;
                    fb.Text = "Mappa: ";
                    fb.ListaVie = ListaVieSelezionata;
                    fb.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    }
}
