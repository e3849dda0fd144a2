/*
 * Edits the street register: a grid lists entries from BLL.Vie, a filter narrows it by name, and a
 * detail panel edits Cap, Nome and the two coordinates. Clicking a row copies it into the panel
 * and stores it in itemVia; Salva then updates that entry, or inserts a new one when itemVia is
 * null, and Elimina deletes it, both reloading the grid on success. Nuovo clears itemVia and the
 * panel. Geolocalize fills the coordinates from a Bing Maps lookup through Utility, and the link
 * opens Bing Maps for checking them by hand.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.Routing;
using NCCQuiz.BLL;
using NCCQuiz.Classi;
using NCCQuiz.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Properties;

namespace NCCQuiz.FormApp
{
    public partial class frmAnagraficaVie : Form
    {
        /// <summary>
        /// Set by Salva and Elimina for one call and disposed in their finally blocks.
        /// </summary>
        private BLL.Vie objVie;
        /// <summary>
        /// Replaced by each CaricaVie; its elements are the objects the grid rows are bound to,
        /// also after filtering, so DataBoundItem returns them.
        /// </summary>
        private List<Entity.Vie> listaVieDisponibili;
        private Utility srv;
        private Entity.Vie itemVia;

        public frmAnagraficaVie()
        {
            InitializeComponent();
        }

        private void frmAnagraficaVie_Load(object sender, EventArgs e)
        {
            // The list loads first, so the grid is filled even when offline; an offline start then
            // disables Geolocalize for the life of the form, as nothing here enables it again.
            CaricaVie();
            if (!Utility.IsConnectedToInternet())
            {
                btnGeolocalize.Enabled = false;
                MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            // A static flag on frmMain; in demo mode nothing is checked or written.
            if (frmMain.DemoVersion)
            {
                MessageBox.Show("Nella versione Demo questa funzione è disabilitata.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }


            try
            {

                // Each check only rejects empty text: a single space passes, and the coordinates
                // are stored as typed, without parsing.
                if (txtCap.Text.Length < 1)
                {
                    MessageBox.Show("Errore, CAP Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                if (txtNome.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Nome via Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (txtLatitude.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Latitude Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (txtLongitude.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Longitude Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                objVie = new BLL.Vie();

                int updt = 0;

                // A non-null itemVia means a row was clicked and not cleared by Nuovo or a
                // deletion, so Salva updates that entry. Null means a new entry with IDVia 0 is
                // inserted.
                if (itemVia != null)
                {
                    itemVia.Cap = txtCap.Text;
                    // itemVia is the object bound to the clicked row, so these assignments change
                    // the listed entry in memory at once; the list is reloaded only when updt > 0.
                    itemVia.Nome = txtNome.Text;
                    itemVia.Latitude = txtLatitude.Text;
                    itemVia.Longitude = txtLongitude.Text;

                    // UpdateAll and Insert return an int; only a value above zero counts as
                    // success.
                    updt = objVie.UpdateAll(itemVia);
                }
                else
                {

                    itemVia = new Entity.Vie();
                    itemVia.IDVia = 0;
                    itemVia.Cap = txtCap.Text;
                    itemVia.Nome = txtNome.Text;
                    itemVia.Latitude = txtLatitude.Text;
                    itemVia.Longitude = txtLongitude.Text;

                    updt = objVie.Insert(itemVia);
                }

                if (updt > 0)
                {
                    // Reloads from the store and binds the whole list, whatever txtFilter holds.
                    CaricaVie();
                    MessageBox.Show("Aggiornamento effettuato con successo!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // Null when a check failed before any save or deletion.
                if (objVie != null)
                    objVie.Dispose();
            }
        }

        private void CaricaVie()
        {
            // Its own instance: Salva and Elimina reload through here and dispose theirs.
            BLL.Vie objVie = new BLL.Vie();

            try
            {

                listaVieDisponibili = new List<Entity.Vie>();

                listaVieDisponibili = objVie.getVie();

                dgvVie.DataSource = listaVieDisponibili;
                // The columns are set by position; the designer adds no columns to this grid, so
                // they come only from the bound type.
                dgvVie.Columns[0].Visible = false;
                dgvVie.Columns[1].Width = 100;
                dgvVie.Columns[2].Width = 300;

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
                // The filter is upper-cased and Contains is case-sensitive, so only names stored
                // in capitals match: "roma" becomes "ROMA" and finds "VIA ROMA" but not "Via
                // Roma". The search always runs over the full loaded list, not the previous
                // result, and an empty filter matches every name.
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
                // The new list rebuilds the columns, so they are set again.
                dgvVie.Columns[0].Visible = false;
                dgvVie.Columns[1].Width = 100;
                dgvVie.Columns[2].Width = 300;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void dgvVie_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in columns 1 to 4 go on; a row-header click gives ColumnIndex -1 and is
            // ignored.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 5)
            {
                try
                {
                    // The row is read from the selection, not from e.RowIndex: with full-row
                    // select and no multi-select, a cell click has just selected that row.
                    itemVia = (Entity.Vie) dgvVie.SelectedRows[0].DataBoundItem;
                    txtCap.Text = itemVia.Cap;
                    txtNome.Text = itemVia.Nome;
                    txtLatitude.Text = itemVia.Latitude;
                    txtLongitude.Text = itemVia.Longitude;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            // Nulling itemVia is what makes the next Salva insert rather than update; the grid
            // selection is left as it is.
            itemVia = null;

            try
            {
                txtCap.Text = "";
                txtNome.Text = "";
                txtLatitude.Text = "";
                txtLongitude.Text = "";
                txtCap.Focus();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            objVie = new BLL.Vie();
            try
            {
                // Each early return still runs the finally, which disposes the instance made
                // above.
                if (dgvVie.Rows.Count < 1)
                    return;

                if (dgvVie.SelectedRows.Count < 1)
                    return;

                // itemVia is set only by a grid click, so a row must have been clicked since the
                // last Nuovo or deletion.
                if (itemVia == null)
                    return;

                // Only a result above zero is treated as a deletion.
                int delt = objVie.Delete(itemVia);

                if (delt > 0)
                {
                    // The deleted entry is no longer edited: the next Salva inserts.
                    itemVia = null;
                    CaricaVie();
                    MessageBox.Show("Cancellazione effettuata con successo!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Errore in fase di cancellazione.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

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

        private void btnGeolocalize_Click(object sender, EventArgs e)
        {
            srv = new Utility();
            try
            {
                GeoLocalize geoloc = new GeoLocalize();
                // The query is the name without parentheses, then the Cap, then Milano: name "VIA
                // ROMA (ANGOLO)" and Cap "20100" give "VIA ROMA ANGOLO 20100 Milano".
                geoloc = srv.getBingMapsLatLong(txtNome.Text.Replace("(","").Replace(")","") + " " + txtCap.Text + " Milano");
              
                // A null result leaves both coordinate boxes as they were; nothing is stored until
                // Salva.
                if (geoloc != null)
                {
                    txtLatitude.Text = geoloc.Latitude;
                    txtLongitude.Text = geoloc.Longitude;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // srv is disposed after each lookup and made again on the next click.
                srv.Dispose();
            }
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link as visited and opens the Bing Maps site in the default browser; the
            // entered coordinates are not passed to it.
            linkLabel.LinkVisited = true;
            System.Diagnostics.Process.Start("https://www.bing.com/maps/");
        }


    }
}
