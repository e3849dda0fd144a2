/*
 * Maintains the entity records: a grid of all entities on top and a detail box below with ID, type
 * and description. Entering a grid row copies its bound Enti into itemEnte and the detail fields.
 * itemEnte is the shared state that decides whether Salva updates or inserts and what Elimina
 * deletes, and Nuovo clears it. After a successful save or delete, the grid is rebound from
 * getEntiAll. Load fills the grid before the type combo, whose first entry is a "Seleziona"
 * placeholder with ID 0.
 */
namespace NCCQuiz.FormApp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using NCCQuiz.Classi;
    using NCCQuiz.Entity;

    public class frmGestisciEnti : Form
    {
        private Utility srv;
        private NCCQuiz.BLL.Enti objEnti;
        private List<Enti> listaEnti;
        /// <summary>
        /// The entity being edited. Null means the detail box holds a new entry, and the next Salva
        /// inserts.
        /// </summary>
        private Entity.Enti itemEnte;
        private NCCQuiz.BLL.TipoEnte objTipoEnte;
        /// <summary>
        /// Holds the same objects that are added to the combo, so dgvEnti_RowEnter can assign one
        /// of them as SelectedItem and the combo matches it.
        /// </summary>
        private List<TipoEnte> listaTipoEnte;
        private TipoEnte itemTipoEnte;

        private System.Windows.Forms.GroupBox gpDettaglio;
        private System.Windows.Forms.ComboBox cboTipoEnte;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gpElenco;
        private System.Windows.Forms.DataGridView dgvEnti;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSalva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.ComponentModel.IContainer components = null;

        public frmGestisciEnti()
        {
            this.InitializeComponent();
        }
  
        private void frmGestisciEnti_Load(object sender, EventArgs e)
        {
            this.CaricaEnti();

            this.CaricaTipoEnte();
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            txtID.Text = "0";
            txtDescrizione.Text = "";
            // Index 0 is the "Seleziona" placeholder.
            cboTipoEnte.SelectedIndex = 0;
            itemEnte = null;
            txtDescrizione.Focus();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            objEnti = new NCCQuiz.BLL.Enti();
            try
            {
                // Only the description is checked. With the placeholder selected, TipoEnteID 0 is
                // what gets written.
                if (this.txtDescrizione.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Nome Ente Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int result = 0;
                // After an insert, itemEnte keeps the new object, so a second Salva without Nuovo
                // takes the update path unless a row entry has replaced it first.
                if (itemEnte != null)
                {
                    itemEnte.Descrizione = this.txtDescrizione.Text;
                    itemEnte.TipoEnteID = ((TipoEnte)this.cboTipoEnte.SelectedItem).TipoEnteID;
                    result = objEnti.UpdateEnteAll(itemEnte);
                }
                else
                {
                    itemEnte = new Entity.Enti();
                    itemEnte.Descrizione = this.txtDescrizione.Text;
                    itemEnte.TipoEnteID = ((TipoEnte)this.cboTipoEnte.SelectedItem).TipoEnteID;
                    result = objEnti.InsertEnte(itemEnte);
                }

                // A result above zero is taken as success. Only then is the grid reloaded.
                if (result > 0)
                {
                    this.CaricaEnti();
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
                objEnti.Dispose();
            }
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            // The question is asked even when no entity is loaded, and answering No returns before
            // any business object is created.
            DialogResult result = MessageBox.Show("Vuoi eliminare l'ente selezionata ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }

            objEnti = new NCCQuiz.BLL.Enti();
            try
            {
                // With no entity loaded, or when DeleteEnte returns zero, nothing changes and no
                // message appears.
                if (itemEnte != null)
                {
                    int c = objEnti.DeleteEnte(itemEnte);
                    if (c > 0)
                    {
                        // On success the detail box returns to the new-entry state, with the
                        // placeholder type selected, and the next save inserts.
                        this.txtID.Text = "0";
                        this.txtDescrizione.Text = "";
                        this.cboTipoEnte.SelectedIndex = 0;
                        itemEnte = null;
                        this.CaricaEnti();
                        MessageBox.Show("Ente eliminato correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objEnti.Dispose();
            }
        }

        /// <summary>
        /// Loads the entered row into the detail box and into itemEnte.
        /// </summary>
        private void dgvEnti_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skipped when the grid has no selection, as happens before the first binding
                // settles.
                if (dgvEnti.SelectedRows.Count == 0)
                {
                    return;
                }

                // Only entries through column 1 or 2 load the detail. Column 2 is the description
                // column that CaricaEnti leaves visible.
                if (e.ColumnIndex > 0 && e.ColumnIndex < 3)
                {
                    // DataBoundItem is an Enti because the grid is bound to the list from
                    // getEntiAll. The entered row is read through e.RowIndex: the selection may
                    // not have moved to it yet.
                    itemEnte = (Entity.Enti)dgvEnti.Rows[e.RowIndex].DataBoundItem;
                    if (itemEnte != null)
                    {
                        this.txtID.Text = itemEnte.EnteID.ToString();
                        // Last throws when no loaded type has this ID; the catch below shows that
                        // as a message.
                        this.cboTipoEnte.SelectedItem = listaTipoEnte.Where(d => d.TipoEnteID == itemEnte.TipoEnteID).Last();
                        this.txtDescrizione.Text = itemEnte.Descrizione;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the type combo with the placeholder first and then the fetched types. The
        /// placeholder is selected at the end.
        /// </summary>
        private void CaricaTipoEnte()
        {
            objTipoEnte = new NCCQuiz.BLL.TipoEnte();
            listaTipoEnte = new List<TipoEnte>();

            try
            {
                listaTipoEnte = objTipoEnte.getTipoEnte();
                objTipoEnte.Dispose();

                cboTipoEnte.ValueMember = "TipoEnteID";
                cboTipoEnte.DisplayMember = "Descrizione";

                TipoEnte newItem = new TipoEnte();
                newItem.TipoEnteID = 0;
                newItem.Descrizione = "Seleziona";
                cboTipoEnte.Items.Add(newItem);

                foreach (TipoEnte item in listaTipoEnte)
                {
                    cboTipoEnte.Items.Add(item);
                }

                cboTipoEnte.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objTipoEnte.Dispose();
            }
        }

        private void CaricaEnti()
        {
            // Its own instance: Salva and Elimina reload through here and dispose theirs.
            NCCQuiz.BLL.Enti objEnti = new NCCQuiz.BLL.Enti();

            try
            {
                listaEnti = new List<Enti>();
                listaEnti = objEnti.getEntiAll();

                dgvEnti.DataSource = null;
                dgvEnti.DataSource = listaEnti;
                // These indexes follow the columns the grid generates from Enti. Columns 0, 1 and
                // 3 are hidden and column 2 is widened, which the column range in dgvEnti_RowEnter
                // relies on.
                dgvEnti.Columns[0].Visible = false;
                dgvEnti.Columns[1].Visible = false;
                dgvEnti.Columns[2].Width = 590;
                dgvEnti.Columns[3].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objEnti.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer components container before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. dgvEnti has no designer columns; they come from the DataSource set in
        /// CaricaEnti.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpDettaglio = new System.Windows.Forms.GroupBox();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpElenco = new System.Windows.Forms.GroupBox();
            this.dgvEnti = new System.Windows.Forms.DataGridView();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSalva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.cboTipoEnte = new System.Windows.Forms.ComboBox();
            this.gpDettaglio.SuspendLayout();
            this.gpElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnti)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpDettaglio
            // 
            this.gpDettaglio.Controls.Add(this.cboTipoEnte);
            this.gpDettaglio.Controls.Add(this.txtDescrizione);
            this.gpDettaglio.Controls.Add(this.label3);
            this.gpDettaglio.Controls.Add(this.txtID);
            this.gpDettaglio.Controls.Add(this.label5);
            this.gpDettaglio.Controls.Add(this.label2);
            this.gpDettaglio.Location = new System.Drawing.Point(5, 275);
            this.gpDettaglio.Name = "gpDettaglio";
            this.gpDettaglio.Size = new System.Drawing.Size(681, 121);
            this.gpDettaglio.TabIndex = 13;
            this.gpDettaglio.TabStop = false;
            this.gpDettaglio.Text = "Dettaglio";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(94, 83);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(580, 22);
            this.txtDescrizione.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "Descrizione :";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(94, 27);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(115, 22);
            this.txtID.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "ID :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tipo :";
            // 
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvEnti);
            this.gpElenco.Location = new System.Drawing.Point(5, 32);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new System.Drawing.Size(681, 237);
            this.gpElenco.TabIndex = 12;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvEnti
            // 
            this.dgvEnti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnti.Location = new System.Drawing.Point(10, 28);
            this.dgvEnti.MultiSelect = false;
            this.dgvEnti.Name = "dgvEnti";
            this.dgvEnti.ReadOnly = true;
            this.dgvEnti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnti.Size = new System.Drawing.Size(665, 193);
            this.dgvEnti.TabIndex = 2;
            this.dgvEnti.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnti_RowEnter);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.toolStripSeparator1,
            this.btnSalva,
            this.toolStripSeparator2,
            this.btnElimina});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(691, 29);
            this.toolStrip.TabIndex = 11;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            this.btnNuovo.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(63, 26);
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnSalva
            // 
            this.btnSalva.Image = global::NCCQuiz.Properties.Resources.save;
            this.btnSalva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(54, 26);
            this.btnSalva.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnElimina
            // 
            this.btnElimina.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(66, 26);
            this.btnElimina.Text = "Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // cboTipoEnte
            // 
            this.cboTipoEnte.FormattingEnabled = true;
            this.cboTipoEnte.Location = new System.Drawing.Point(94, 55);
            this.cboTipoEnte.Name = "cboTipoEnte";
            this.cboTipoEnte.Size = new System.Drawing.Size(285, 22);
            this.cboTipoEnte.TabIndex = 11;
            // 
            // frmGestisciEnti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 401);
            this.Controls.Add(this.gpDettaglio);
            this.Controls.Add(this.gpElenco);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestisciEnti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestisci Enti";
            this.Load += new System.EventHandler(this.frmGestisciEnti_Load);
            this.gpDettaglio.ResumeLayout(false);
            this.gpDettaglio.PerformLayout();
            this.gpElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnti)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
