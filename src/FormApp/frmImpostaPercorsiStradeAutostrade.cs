/*
 * Lets the user pick a road, lists its points of interest in a grid, opens other forms to add,
 * edit or map those points, and deletes the selected point after confirmation. Load fills the
 * combo with a placeholder of ID 0 followed by the roads from the BLL layer, and each selection
 * change reloads the grid through CaricaPuntiDiInteresse. The add and edit forms receive this
 * form's grid through their dgv property. The list and point fields are shared by the handlers,
 * and each load or click overwrites them.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using NCCQuiz.Classi;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmImpostaPercorsiStradeAutostrade : Form
    {
        /// <summary>
        /// Assigned in cboStrada_SelectedIndexChanged and also read by btnNuovo_Click.
        /// </summary>
        private Utility srv; 
        /// <summary>
        /// Business object for roads and points; each method that assigns this field creates a new
        /// instance and disposes it in its finally block.
        /// </summary>
        private NCCQuiz.BLL.Strade objStrade;
        private List<Strade> listaStrade;
        private Strade itemStrade;
        private List<StradePoints> listaStradePoints;
        /// <summary>
        /// Point last taken from the grid's selected row by a cell click, a double-click or a
        /// delete.
        /// </summary>
        private StradePoints itemStradePoints;
        

        #region Constructor
        public frmImpostaPercorsiStradeAutostrade()
        {
            InitializeComponent();           
        }

        #endregion
        
        #region Events

        private void frmImpostaPercorsiStradeAutostrade_Load(object sender, EventArgs e)
        {
            CaricaStrade();            
        }
             
        /// <summary>
        /// Also fires when CaricaStrade sets index 0, so the placeholder reaches the else branch
        /// and the grid starts empty.
        /// </summary>
        private void cboStrada_SelectedIndexChanged(object sender, EventArgs e)
        {
            srv = new Utility();
            try
            {                
                // The ID is turned into text and checked as an integer before parsing; a road with
                // ID 7 gives "7", then 7, and its points load, while the placeholder gives 0.
                if (srv.IsNumericInt((cboStrada.SelectedItem as Strade).IDStrada.ToString()))
                {
                    int IDStrada = int.Parse((cboStrada.SelectedItem as Strade).IDStrada.ToString());
                    if (IDStrada > 0)
                    {
                        CaricaPuntiDiInteresse(IDStrada);
                    }
                    else
                    {
                        // The placeholder shows no points, so none of another road stays editable.
                        dgvPoints.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                srv.Dispose();
            }
        }

        /// <summary>
        /// Index 0 is the placeholder, so nothing opens until a real road is chosen.
        /// </summary>
        private void btnNuovo_Click(object sender, EventArgs e)
        {
            if (cboStrada.SelectedIndex < 1)
                return;

            int IDStrada = 0;

            if (srv.IsNumericInt((cboStrada.SelectedItem as Strade).IDStrada.ToString()))
            {
                IDStrada = int.Parse((cboStrada.SelectedItem as Strade).IDStrada.ToString());
            }            
            
            frmPuntoDiInteresse frm = new frmPuntoDiInteresse();
            frm.MdiParent = this.MdiParent;
            // No existing point is passed, unlike the double-click path, which passes the selected
            // row's point; the title reads as an insert.
            frm.StradePoints = null;
            frm.IDStrada = IDStrada;            
            // The child form gets a reference to this grid itself, not to a copy of its rows.
            frm.dgv = this.dgvPoints;
            frm.Text = "Inserisci Nuovo Punto di Interesse: ";
            frm.Show();
         }
        
        /// <summary>
        /// Runs only when the grid has a bound row and the user answers Yes; the grid is reloaded
        /// only when DeletePoint returns a positive value.
        /// </summary>
        private void btnElimina_Click(object sender, EventArgs e)
        {
            // A grid cleared for the placeholder has no rows, because users cannot add rows, so
            // this returns early.
            if (dgvPoints.Rows.Count < 1)
                return;

            if (dgvPoints.SelectedRows[0].DataBoundItem == null)
                return;

            DialogResult dr = MessageBox.Show("Vuoi eliminare il punto di interesse selezionato ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // The box offers only Yes and No, so every answer other than No goes on to the delete.
            if (dr == DialogResult.No)
                return;

            objStrade = new NCCQuiz.BLL.Strade();
            try
            {
                // The point deleted is the row selected in the grid, however it was selected.
                itemStradePoints = (StradePoints)dgvPoints.SelectedRows[0].DataBoundItem;
                if (itemStradePoints != null)
                {
                    int ResultDelete = objStrade.DeletePoint(itemStradePoints);
                    if (ResultDelete > 0)
                    {
                        // The list is reloaded for the deleted point's own road, the one shown in
                        // the grid.
                        CaricaPuntiDiInteresse(itemStradePoints.IDStrada);
                        MessageBox.Show("Punto di interesse eliminato correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Punto di interesse non selezionato.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStrade.Dispose();
            }
        }
                             
        #endregion                       
        
        #region Private Methods

        /// <summary>
        /// Builds the combo list with a placeholder named Seleziona and ID 0 first, then every road
        /// from getStrade in the order returned.
        /// </summary>
        private void CaricaStrade()
        {
            objStrade = new NCCQuiz.BLL.Strade();
            listaStrade = new List<Strade>();

            try
            {
                listaStrade = objStrade.getStrade();
                objStrade.Dispose();

                // Set before the items are added, so each Strade item shows its Descrizione.
                cboStrada.ValueMember = "IDStrada";
                cboStrada.DisplayMember = "Descrizione";
                
                Strade itemStrada = new Strade();
                itemStrada.IDStrada = 0;
                itemStrada.Descrizione = "Seleziona";

                cboStrada.Items.Add(itemStrada);
                foreach (Strade item in listaStrade)
                {
                    cboStrada.Items.Add(item);
                }                
                // Raises SelectedIndexChanged, which clears the grid because the placeholder's ID
                // is 0.
                cboStrada.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStrade.Dispose();
            }
        }
       
        /// <summary>
        /// Rebinds the grid to the points of one road and leaves a single column visible.
        /// </summary>
        private void CaricaPuntiDiInteresse(int IDStrada)
        {
            // A local of its own, so the object of an Elimina that reloads the list is the one its
            // finally disposes.
            NCCQuiz.BLL.Strade objStrade = new NCCQuiz.BLL.Strade();
            try
            {
                listaStradePoints = new List<StradePoints>();
                listaStradePoints = objStrade.getPoints(IDStrada);
                
                // Clearing the source first makes the grid rebind fully, so its columns are
                // generated again from the new list.
                dgvPoints.DataSource = null;
                dgvPoints.DataSource = listaStradePoints;

                // The first four generated columns are hidden, and column 4, the only visible one,
                // is widened to 655 of the grid's 715 pixels. These indexes follow the order of
                // the StradePoints properties.
                dgvPoints.Columns[0].Visible = false;
                dgvPoints.Columns[1].Visible = false;
                dgvPoints.Columns[2].Visible = false;
                dgvPoints.Columns[3].Visible = false;

                dgvPoints.Columns[4].Width = 655;                   
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStrade.Dispose();
            }
        }

        #endregion        

        #region Events Methods

        private void dgvPoints_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on column 4, the one visible column, records the point only while an
            // internet connection is present. Elimina reads the selected row itself.
            if (e.ColumnIndex == 4)
            {
                if (Utility.IsConnectedToInternet() == false)
                {
                    MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    itemStradePoints = (StradePoints)dgvPoints.SelectedRows[0].DataBoundItem;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
             
        /// <summary>
        /// Opens the point form for the selected row to update it.
        /// </summary>
        private void dgvPoints_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPoints.Rows.Count < 1)
                return;

            // Row-header clicks (index -1), column 0 and columns from 5 on are ignored; only
            // columns 1 to 4 open the form.
            if (e.ColumnIndex <= 0 || e.ColumnIndex >= 5)
                return;


            itemStradePoints = (StradePoints)dgvPoints.SelectedRows[0].DataBoundItem;

            frmPuntoDiInteresse frm = new frmPuntoDiInteresse();
            frm.MdiParent = this.MdiParent;
            frm.StradePoints = itemStradePoints;
            frm.dgv = this.dgvPoints;
            // The road ID is read from the point itself, not from the combo.
            frm.IDStrada = itemStradePoints.IDStrada;
            frm.Text = "Aggiorna Punto di Interesse: ";
            frm.Show();
        }

        #endregion        

        /// <summary>
        /// Loads the selected road's points again from the BLL layer and passes them to the map
        /// form with Mode 1.
        /// </summary>
        private void btnMappa_Click(object sender, EventArgs e)
        {
            objStrade = new NCCQuiz.BLL.Strade();
            try
            {
                // With the placeholder selected, this is 0, and getPoints is called with 0.
                int IDStrada = int.Parse((cboStrada.SelectedItem as Strade).IDStrada.ToString());
                listaStradePoints = new List<StradePoints>();
                listaStradePoints = objStrade.getPoints(IDStrada);

                frmMappaAutostradeStatali frm = new frmMappaAutostradeStatali();
                frm.MdiParent = this.MdiParent;
                frm.Mode = 1;
                frm.Text = "Punti di Interesse : " ;
                frm.PointsStrade = listaStradePoints;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objStrade.Dispose();
            }
        }
       


        
    }
}
