/*
 * Lets the user browse, filter, add, edit and delete hospital entries, each with a name, two
 * street references and a latitude and longitude kept as text. On load it fills a street list and
 * a hospital list from the BLL classes, disposing each BLL object after use, and binds the
 * hospitals to the grid, which the filter later rebinds to a subset. A row click copies the chosen
 * entry into the detail boxes and keeps it in itemOspedali. That field decides whether Salva
 * updates or inserts and what Elimina deletes. After each successful save or deletion the list is
 * reloaded from the BLL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NCCQuiz.Entity;
using NCCQuiz.BLL;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaOspedali : Form
    {
        BLL.Ospedali objOspedali;
        /// <summary>
        /// Full list from the last load; the filter always searches this list, never the shown
        /// subset, so shortening the filter text widens the result again.
        /// </summary>
        List<Entity.Ospedali> listaOspedali;
        /// <summary>
        /// The entry shown in the detail boxes: set by a row click, cleared by Nuovo and by a
        /// successful deletion. It is the grid's bound object, so an update edits that list item in
        /// place before calling the BLL.
        /// </summary>
        Entity.Ospedali itemOspedali;

        BLL.Vie objVie;
        /// <summary>
        /// Loaded only on form load; the row click looks street names up in it by id.
        /// </summary>
        List<Entity.Vie> listaVie;

        public frmImpostaOspedali()
        {
            InitializeComponent();
        }

        private void frmImpostaOspedali_Load(object sender, EventArgs e)
        {
            // Both lists are filled before the user can click a row, and the row click reads
            // listaVie.
            CaricaVie();
            CaricaOspedali();
        }

        private void CaricaVie()
        {
            objVie = new BLL.Vie();
            listaVie = new List<Entity.Vie>();
            // The returned list replaces the empty one; there is no catch here, so a failure
            // leaves the Load handler as an exception.
            listaVie = objVie.getVie();
            objVie.Dispose();
        }

        private void CaricaOspedali()
        {
            // Its own instance: Salva and Elimina reload through here and dispose theirs.
            BLL.Ospedali objOspedali = new BLL.Ospedali();
            try
            {
                listaOspedali = new List<Entity.Ospedali>();
                listaOspedali = objOspedali.getOspedali();
                // Binding a new list regenerates the columns, so ImpostaColonneOspedali must run
                // after the binding, not before it.
                dgvOspedali.DataSource = listaOspedali;
                ImpostaColonneOspedali();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objOspedali.Dispose();
            }
        }

        // The id and the two street ids of a hospital grid are hidden.
        private void ImpostaColonneOspedali()
        {
            // Indices follow the columns the grid generates from the bound entity's public
            // properties; at least six are assumed, otherwise Columns[5] throws.
            dgvOspedali.Columns[0].Visible = false;
            dgvOspedali.Columns[1].Width = 540;
            dgvOspedali.Columns[2].Visible = false;
            dgvOspedali.Columns[3].Visible = false;
            dgvOspedali.Columns[4].Width = 100;
            dgvOspedali.Columns[5].Width = 100;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The filter text is upper-cased, but Contains is case-sensitive, so a name
                // matches only where it is stored in upper case. An empty filter matches every
                // name.
                var query = listaOspedali.Where(n => n.Descrizione.Contains(txtFilter.Text.ToUpper()));
                // Where yields a lazy sequence rather than an IList, and DataSource does not
                // accept that, so the matches are copied into a list first.
                List<Entity.Ospedali> datasource = new List<Entity.Ospedali>();
                foreach (var ospedale in query)
                {
                    datasource.Add(ospedale);
                }

                dgvOspedali.DataSource = datasource;
                // The new list rebuilds the columns, so they are set again.
                ImpostaColonneOspedali();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvOspedali_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the row header, whose column index is -1, and anything past column 5; column 0
            // is hidden and cannot be clicked.
            if (e.ColumnIndex < 1 || e.ColumnIndex > 5)
                return;

            try
            {
                // MultiSelect is off and selection takes whole rows, so the clicked row is the
                // single selected row.
                itemOspedali = (Entity.Ospedali)dgvOspedali.SelectedRows[0].DataBoundItem;
                txtNome.Text = itemOspedali.Descrizione;
                // Last throws when no street has this id; the catch shows the message, txtNome
                // already holds the new name and the boxes not yet reached keep their previous
                // values.
                txtIndirizzoOS.Text = listaVie.Where(v => v.IDVia == itemOspedali.IDViaOS).Last().Nome;
                txtIndirizzoPS.Text = listaVie.Where(v => v.IDVia == itemOspedali.IDViaPS).Last().Nome;
                txtIDViaOS.Text = itemOspedali.IDViaOS.ToString();
                txtIDViaPS.Text = itemOspedali.IDViaPS.ToString();
                txtLatitude.Text = itemOspedali.Latitude;
                txtLongitude.Text = itemOspedali.Longitude;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnViaOS_Click(object sender, EventArgs e)
        {
            // The same street list form serves both buttons; here it receives the visible address
            // box and the hidden id box for the main address, the id box being what Salva checks
            // and parses. Show is non-modal, so this handler returns at once.
            frmElencoVie objfrm = new frmElencoVie();
            objfrm.MdiParent = this.MdiParent;
            objfrm.txtViaOspedale = this.txtIndirizzoOS;
            objfrm.txtIDViaOspedale = this.txtIDViaOS;
            objfrm.Text = "";
            objfrm.Show();
        }

        private void btnViaPS_Click(object sender, EventArgs e)
        {
            // As btnViaOS_Click, but pointed at the P.S. address and id boxes.
            frmElencoVie objfrm = new frmElencoVie();
            objfrm.MdiParent = this.MdiParent;
            objfrm.txtViaOspedale = this.txtIndirizzoPS;
            objfrm.txtIDViaOspedale = this.txtIDViaPS;
            objfrm.Text = "";
            objfrm.Show();
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            // With no current entry, the next Salva takes the insert path.
            itemOspedali = null;
            txtNome.Text = "";
            txtIDViaOS.Text = "";
            txtIDViaPS.Text = "";
            txtIndirizzoOS.Text = "";
            txtIndirizzoPS.Text = "";
            txtLatitude.Text = "";
            txtLongitude.Text = "";
            txtNome.Focus();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            // Demo mode blocks saving before any field is checked.
            if (frmMain.DemoVersion)
            {
                MessageBox.Show("Nella versione Demo questa funzione è disabilitata.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                //Controlli Campi da Inserire
                if (txtNome.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Nome Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Checks the hidden id boxes, not the visible address text, so an address typed by
                // hand without a street chosen fails here.
                if (txtIDViaOS.Text.Length < 1)
                {
                    MessageBox.Show("Errore, indirizzo mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtIDViaPS.Text.Length < 1)
                {
                    MessageBox.Show("Errore, indirizzo pronto soccorso mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                //Fine Controlli
                
                objOspedali = new BLL.Ospedali();
                int result = 0;
                if (itemOspedali != null)//modifica
                {
                    itemOspedali.Descrizione = txtNome.Text;
                    // int.Parse throws FormatException on non-numeric text; the catch shows it and
                    // nothing is saved. Latitude and longitude are stored exactly as typed.
                    itemOspedali.IDViaOS = int.Parse(txtIDViaOS.Text);
                    itemOspedali.IDViaPS = int.Parse(txtIDViaPS.Text);
                    itemOspedali.Latitude = txtLatitude.Text;
                    itemOspedali.Longitude = txtLongitude.Text;
                    result = objOspedali.Update(itemOspedali);
                }
                else //nuovo
                {
                    itemOspedali = new Entity.Ospedali();
                    itemOspedali.IDStruttura = 0;
                    itemOspedali.Descrizione = txtNome.Text;
                    itemOspedali.IDViaOS = int.Parse(txtIDViaOS.Text);
                    itemOspedali.IDViaPS = int.Parse(txtIDViaPS.Text);
                    itemOspedali.Latitude = txtLatitude.Text;
                    itemOspedali.Longitude = txtLongitude.Text;
                    result = objOspedali.Insert(itemOspedali);
                }

                // A result above 0 counts as success, and only then is the grid reloaded, so after
                // a failed save the grid stays as it was.
                if (result > 0)
                {
                    CaricaOspedali();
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
                if (objOspedali != null)
                    objOspedali.Dispose();
            }

        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            // Created before the checks, so the finally disposes it even when a check returns
            // early.
            objOspedali = new BLL.Ospedali();
            try
            {
                if (dgvOspedali.Rows.Count < 1)
                    return;
                if (dgvOspedali.SelectedRows.Count < 1)
                    return;

                // Only an entry picked by a row click can be deleted. Nuovo and a deletion clear it.
                if (itemOspedali == null)
                    return;

                int result = objOspedali.Delete(itemOspedali);
                if (result > 0)
                {
                    // The deleted entry is no longer edited: the next Salva inserts.
                    itemOspedali = null;
                    CaricaOspedali();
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
                objOspedali.Dispose();
            }
        }

    }
}
