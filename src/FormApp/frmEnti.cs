/*
 * Lists the entities of a chosen type and opens them on a map. On load, the type combo gets a
 * "Seleziona" placeholder plus the types from the business layer, and the street list is cached
 * once. Choosing a real type fills the grid through CaricaEnti. The header button maps every
 * entity of that type that has a known street, and each row's button maps just that row's street.
 * Both map paths name each street after the entity description and show it in a frmBrowser that
 * shares this form's MDI parent.
 */
namespace NCCQuiz.FormApp
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using NCCQuiz.Classi;
    using NCCQuiz.Entity;

    public class frmEnti : Form
    {
        private Utility srv;
        private NCCQuiz.BLL.TipoEnte objTipoEnte;
        private List<TipoEnte> listaTipoEnte;
        private TipoEnte itemTipoEnte;
        private NCCQuiz.BLL.Enti objEnti;
        private List<Enti> listaEnti;
        private NCCQuiz.BLL.Vie objVie;
        /// <summary>
        /// Street cache read by dgvEnti_CellClick. It is reset to an empty list before the fetch,
        /// so if getVie throws it stays empty and row maps come up blank.
        /// </summary>
        private List<Vie> listaVieDisponibili;

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Button btnMappaConfluenze;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTipoEnte;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvEnti;
        private DataGridViewTextBoxColumn EnteID;
        private DataGridViewTextBoxColumn TipoEnteID;
        private DataGridViewTextBoxColumn Descrizione;
        private DataGridViewTextBoxColumn IDVia;
        /// <summary>
        /// Fifth grid column, index 4. dgvEnti_CellClick tests for this index to recognise a click
        /// on the map button.
        /// </summary>
        private DataGridViewButtonColumn Mappa;
        private System.ComponentModel.IContainer components = null;

        public frmEnti()
        {
            this.InitializeComponent();
        }

        private void frmEnti_Load(object sender, EventArgs e)
        {
            // Adding the types ends by setting the index to the placeholder, which raises
            // SelectedIndexChanged with ID 0, so the grid starts with no rows.
            this.CaricaTipoEnte();

            objVie = new NCCQuiz.BLL.Vie();
            try
            {
                listaVieDisponibili = new List<Vie>();
                listaVieDisponibili = objVie.getVie();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objVie.Dispose();
            }
        }

        private void cboTipoEnte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new helper is made on each change and disposed in the finally block, whatever the
            // outcome.
            srv = new Utility();
            try
            {
                // The ID goes to a string and back. Only a value that parses and is above zero
                // reloads the grid, so choosing the placeholder (0) leaves the previous type's
                // rows on screen.
                if (srv.IsNumericInt((cboTipoEnte.SelectedItem as TipoEnte).TipoEnteID.ToString()))
                {
                    int IDTipoEnte = int.Parse((cboTipoEnte.SelectedItem as TipoEnte).TipoEnteID.ToString());
                    if (IDTipoEnte > 0)
                    {
                        CaricaEnti(IDTipoEnte);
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

        private void CaricaTipoEnte()
        {
            objTipoEnte = new NCCQuiz.BLL.TipoEnte();
            listaTipoEnte = new List<TipoEnte>();

            try
            {
                listaTipoEnte = objTipoEnte.getTipoEnte();
                objTipoEnte.Dispose();

                // Items are added one by one, not bound, so DisplayMember only picks the text
                // shown. The placeholder sits at index 0 and the fetched types start at index 1.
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

        /// <summary>
        /// Refills the grid with the entities of one type from the business layer.
        /// </summary>
        private void CaricaEnti(int TipoEnteID)
        {
            objEnti = new NCCQuiz.BLL.Enti();

            try
            {
                // The grid is emptied before the fetch, so a failed fetch leaves it empty rather
                // than showing another type.
                dgvEnti.Rows.Clear();
                listaEnti = new List<Entity.Enti>();

                listaEnti = objEnti.getEnti(TipoEnteID);

                foreach (Enti item in listaEnti)
                {
                    // Values go in the designer column order: EnteID, TipoEnteID, Descrizione,
                    // IDVia. The button column gets its caption from UseColumnTextForButtonValue.
                    dgvEnti.Rows.Add(new object[] { item.EnteID, item.TipoEnteID, item.Descrizione, item.IDVia });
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
        /// Maps every entity of the selected type, fetched again from the business layer rather
        /// than read from the grid. For example, entities with IDVia 5, 0 and 9, where 9 is missing
        /// from the street list, give a map with only street 5, named after the first entity.
        /// </summary>
        private void btnMappa_Click(object sender, EventArgs e)
        {
            objEnti = new NCCQuiz.BLL.Enti();
            List<Enti> lstEnti = new List<Enti>();
            try
            {
                int TipoEnteID = (cboTipoEnte.SelectedItem as TipoEnte).TipoEnteID;
                lstEnti = objEnti.getEnti(TipoEnteID);

                List<Vie> lstVie = new List<Vie>();
                // The street list is fetched again here instead of taken from listaVieDisponibili.
                lstVie = objVie.getVie();

                Vie newItem;
                List<Vie> values = new List<Vie>();

                foreach (Enti item in lstEnti)
                {
                    // An IDVia of zero or less means the entity has no street and is skipped.
                    if (item.IDVia > 0)
                    {
                        newItem = new Vie();
                        // An entity whose street is not in the list is left off the map too.
                        newItem = lstVie.Where(v => v.IDVia == item.IDVia).LastOrDefault();
                        if (newItem == null)
                            continue;
                        newItem.Nome = item.Descrizione;
                        values.Add(newItem);
                    }
                }

                // The map form becomes a sibling MDI child. Its Text stays "Mappa: " with nothing
                // appended.
                frmBrowser viewRoute = new frmBrowser();
                viewRoute.MdiParent = this.MdiParent;
                viewRoute.Text = "Mappa: ";
                viewRoute.ListaVie = values;
                viewRoute.Show();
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

        private void dgvEnti_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the button column (index 4) reacts, and RowIndex -1, the header row, is
            // excluded.
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                // Without a connection the map is not opened at all.
                if (!Utility.IsConnectedToInternet())
                {
                    MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Cell 3 (hidden) holds IDVia, and cell 2 the description shown as the marker
                // name.
                string IDVia = dgvEnti.Rows[e.RowIndex].Cells[3].Value.ToString();
                string Nome = dgvEnti.Rows[e.RowIndex].Cells[2].Value.ToString();

                // Keeps every cached street with this ID, where btnMappa_Click keeps only the last
                // match. int.Parse runs once for each cached street.
                IEnumerable<Vie> results = listaVieDisponibili.Where(v => v.IDVia == int.Parse(IDVia));

                List<Vie> lstVie = new List<Vie>();
                foreach (Vie item in results)
                {
                    // The name is written onto the cached Vie objects themselves, so they keep the
                    // last description set.
                    item.Nome = Nome;
                    lstVie.Add(item);
                }

                frmBrowser viewRoute = new frmBrowser();
                viewRoute.MdiParent = this.MdiParent;
                viewRoute.Text = "Mappa: ";
                viewRoute.ListaVie = lstVie;
                viewRoute.Show();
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
        /// Designer layout. The order of the dgvEnti columns fixes the cell indexes used by
        /// CaricaEnti and dgvEnti_CellClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.btnMappaConfluenze = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipoEnte = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvEnti = new System.Windows.Forms.DataGridView();
            this.EnteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoEnteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDVia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mappa = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gpHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnti)).BeginInit();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.btnMappaConfluenze);
            this.gpHeader.Controls.Add(this.label1);
            this.gpHeader.Controls.Add(this.cboTipoEnte);
            this.gpHeader.Location = new System.Drawing.Point(6, 2);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(728, 58);
            this.gpHeader.TabIndex = 5;
            this.gpHeader.TabStop = false;
            // 
            // btnMappaConfluenze
            // 
            this.btnMappaConfluenze.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappaConfluenze.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappaConfluenze.Location = new System.Drawing.Point(550, 15);
            this.btnMappaConfluenze.Name = "btnMappaConfluenze";
            this.btnMappaConfluenze.Size = new System.Drawing.Size(152, 27);
            this.btnMappaConfluenze.TabIndex = 3;
            this.btnMappaConfluenze.Text = "Visualizza su Mappa";
            this.btnMappaConfluenze.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappaConfluenze.UseVisualStyleBackColor = true;
            this.btnMappaConfluenze.Click += new System.EventHandler(this.btnMappa_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tipo Ente :";
            // 
            // cboTipoEnte
            // 
            this.cboTipoEnte.FormattingEnabled = true;
            this.cboTipoEnte.Location = new System.Drawing.Point(80, 18);
            this.cboTipoEnte.Name = "cboTipoEnte";
            this.cboTipoEnte.Size = new System.Drawing.Size(449, 22);
            this.cboTipoEnte.TabIndex = 0;
            this.cboTipoEnte.SelectedIndexChanged += new System.EventHandler(this.cboTipoEnte_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvEnti);
            this.groupBox1.Location = new System.Drawing.Point(6, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 397);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dettaglio";
            // 
            // dgvEnti
            // 
            this.dgvEnti.AllowUserToAddRows = false;
            this.dgvEnti.AllowUserToDeleteRows = false;
            this.dgvEnti.AllowUserToResizeColumns = false;
            this.dgvEnti.AllowUserToResizeRows = false;
            this.dgvEnti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EnteID,
            this.TipoEnteID,
            this.Descrizione,
            this.IDVia,
            this.Mappa});
            this.dgvEnti.Location = new System.Drawing.Point(7, 22);
            this.dgvEnti.MultiSelect = false;
            this.dgvEnti.Name = "dgvEnti";
            this.dgvEnti.ReadOnly = true;
            this.dgvEnti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnti.Size = new System.Drawing.Size(715, 369);
            this.dgvEnti.TabIndex = 0;
            this.dgvEnti.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnti_CellClick);
            // 
            // EnteID
            // 
            this.EnteID.HeaderText = "EnteID";
            this.EnteID.Name = "EnteID";
            this.EnteID.ReadOnly = true;
            this.EnteID.Visible = false;
            // 
            // TipoEnteID
            // 
            this.TipoEnteID.HeaderText = "TipoEnteID";
            this.TipoEnteID.Name = "TipoEnteID";
            this.TipoEnteID.ReadOnly = true;
            this.TipoEnteID.Visible = false;
            // 
            // Descrizione
            // 
            this.Descrizione.HeaderText = "Descrizione";
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.ReadOnly = true;
            this.Descrizione.Width = 550;
            // 
            // IDVia
            // 
            this.IDVia.HeaderText = "IDVia";
            this.IDVia.Name = "IDVia";
            this.IDVia.ReadOnly = true;
            this.IDVia.Visible = false;
            // 
            // Mappa
            // 
            this.Mappa.HeaderText = "Mappa";
            this.Mappa.Name = "Mappa";
            this.Mappa.ReadOnly = true;
            this.Mappa.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Mappa.Text = "Mappa";
            this.Mappa.UseColumnTextForButtonValue = true;
            // 
            // frmEnti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 467);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enti";
            this.Load += new System.EventHandler(this.frmEnti_Load);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnti)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
