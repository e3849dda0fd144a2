/*
 * Keeps a list of squares, each with a name and with latitude and longitude held as text. On load,
 * and after each successful save or delete, CaricaPiazze fetches the list from BLL.Piazze and
 * binds it to the grid. Clicking or entering a row copies its bound entity into the detail boxes
 * and keeps it in itemPiazze, which Save and Delete then act on. Each of those handlers creates
 * its own BLL.Piazze and disposes it in finally. Geolocalize fills the coordinate boxes from a
 * lookup on the typed name, and the link opens a web map for checking them by hand.
 */
using NCCQuiz.Classi;
using NCCQuiz.Entity;
using NCCQuiz.BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NCCQuiz.FormApp
{
    /// <summary>
    /// Screen for listing, adding, editing and deleting squares. The itemPiazze field decides
    /// what Save does: null means insert a new square, non-null means update the square last loaded
    /// from the grid.
    /// </summary>
    public class frmDefinisciPiazza : Form
    {
        /// <summary>
        /// Shared by Save and Delete: each click assigns a fresh instance here and disposes it in
        /// its own finally, so no instance outlives one click.
        /// </summary>
        BLL.Piazze objPiazze;
        /// <summary>
        /// The list currently bound to the grid; each reload replaces it.
        /// </summary>
        List<Entity.Piazze> listaPiazze;
        /// <summary>
        /// Created per Geolocalize click and disposed in that handler's finally.
        /// </summary>
        Utility srv;
        Entity.Piazze itemPiazze;

        private GroupBox gpDettaglio;
        private TextBox txtID;
        private Label label5;
        private TextBox txtNome;
        private Label label2;
        private GroupBox gpElenco;
        private DataGridView dgvPiazze;
        private ToolStrip toolStrip;
        private ToolStripButton btnNuovo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSalva;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnElimina;
        private Button btnGeolocalize;
        private TextBox txtLatitude;
        private Label label4;
        private TextBox txtLongitude;
        private Label label3;
        private LinkLabel linkLabel;
        private IContainer components = null;

        public frmDefinisciPiazza()
        {
            InitializeComponent();
        }

        private void frmDefinisciPiazza_Load(object sender, EventArgs e)
        {
            CaricaPiazze();
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            
            // Save never reads txtID, so this "0" is only a display placeholder until the list is
            // reloaded.
            txtID.Text = "0";
            txtNome.Text = "";
            txtLatitude.Text = "";
            txtLongitude.Text = "";

            itemPiazze = null;
            txtNome.Focus();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            
         
            // Created before the try so that the early returns from validation still pass through
            // finally, which disposes this object.
            objPiazze = new BLL.Piazze();
            try
            {
                // Validation only checks that each box is non-empty; the coordinates are stored as
                // typed, with no numeric parsing.
                if (txtNome.Text.Length < 1)
                {
                    MessageBox.Show("Errore, Nome via Mancante", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

                if (itemPiazze != null)
                {
                    itemPiazze.Nome = txtNome.Text;
                    itemPiazze.Latitude = txtLatitude.Text;
                    itemPiazze.Longitude = txtLongitude.Text;

                    ret = objPiazze.UpdatePiazza(itemPiazze);
                }
                else
                {
                    // From here on itemPiazze is non-null, so a second Save without pressing Nuovo
                    // takes the update branch with this same object.
                    itemPiazze = new Entity.Piazze();
                    itemPiazze.Nome = txtNome.Text;
                    itemPiazze.Latitude = txtLatitude.Text;
                    itemPiazze.Longitude = txtLongitude.Text;

                    ret = objPiazze.InsertPiazza(itemPiazze);
                }

                // A positive return counts as success; the grid is reloaded before the message so
                // it already shows the change.
                if (ret > 0)
                {
                    CaricaPiazze();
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
                objPiazze.Dispose();
            }
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            
            // Answering No returns before any BLL object is created, so there is nothing to
            // dispose.
            DialogResult dlg = MessageBox.Show("Vuoi eliminare la piazza selezionata ?", "NCC Quiz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.No)
            {
                return;
            }

            objPiazze = new BLL.Piazze();

            try
            {
                // With no square selected, the confirmation is still shown but nothing is deleted
                // and no message follows.
                if (itemPiazze != null)
                {
                    int ret = objPiazze.DeletePiazza(itemPiazze);
                    // If the delete returns zero or less, the boxes and selection stay as they
                    // were and no message is shown.
                    if (ret > 0)
                    {
                        txtID.Text = "";
                        txtNome.Text = "";
                        txtLatitude.Text = "";
                        txtLongitude.Text = "";
                        // The deleted square is no longer selected, so the next Save inserts.
                        itemPiazze = null;

                        CaricaPiazze();
                        MessageBox.Show("Piazza eliminata correttamente", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objPiazze.Dispose();
            }
        }

        private void dgvPiazze_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            
            // An empty grid has no row to read.
            if (dgvPiazze.Rows.Count < 1)
            { return; }

            // Only column 1 passes this test. For example, entering a row through the name column
            // loads it, while entering through the ID column (0) or a coordinate column (2 or 3)
            // leaves the detail boxes unchanged.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 2)
            {
                try
                {
                    // The entered row is read by its index: the selection may not have moved yet.
                    itemPiazze = (Entity.Piazze)dgvPiazze.Rows[e.RowIndex].DataBoundItem;
                    if (itemPiazze != null)
                    {
                        txtID.Text = itemPiazze.IDPiazza.ToString();
                        txtNome.Text = itemPiazze.Nome;
                        txtLatitude.Text = itemPiazze.Latitude;
                        txtLongitude.Text = itemPiazze.Longitude;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnGeolocalize_Click(object sender, EventArgs e)
        {
            
            // Created before the try so that finally can dispose it even when the lookup throws.
            srv = new Utility();
            try
            {
                GeoLocalize geo = new GeoLocalize();
                // The lookup text is the name with parentheses removed plus two spaces and
                // "Milano". For example, "Piazza (Duomo)" becomes "Piazza Duomo  Milano". The
                // GeoLocalize built on the line above is replaced by this return value.
                geo = srv.getBingMapsLatLong(txtNome.Text.Replace("(", "").Replace(")", "") + "  Milano");
                // A null result leaves the existing coordinates in place and shows no message.
                if (geo != null)
                {
                    txtLatitude.Text = geo.Latitude;
                    txtLongitude.Text = geo.Longitude;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                srv.Dispose();
            }
        }

        private void CaricaPiazze()
        {
            // A local of its own, so the object of a Save or Delete that reloads the list is the
            // one their finally disposes.
            BLL.Piazze objPiazze = new BLL.Piazze();
            try
            {
                listaPiazze = new List<Entity.Piazze>();
                listaPiazze = objPiazze.getPiazze();
                dgvPiazze.DataSource = listaPiazze;

                // Columns are addressed by position, so the bound entity must expose at least four
                // columns, in ID, name, latitude, longitude order. If it exposes fewer, the
                // indexer throws, and the catch below shows the error after the data is already
                // bound.
                dgvPiazze.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvPiazze.Columns[0].HeaderText = "ID";
                dgvPiazze.Columns[0].Width = 50;
                dgvPiazze.Columns[1].Width = 400;
                dgvPiazze.Columns[2].Width = 75;
                dgvPiazze.Columns[3].Width = 75;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objPiazze.Dispose();
            }
        }
        private void dgvPiazze_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            
            if (dgvPiazze.Rows.Count < 1)
            { return; }

            // Same column-1 rule as RowEnter, so a click and a keyboard move into that column load
            // the detail the same way.
            if (e.ColumnIndex > 0 && e.ColumnIndex < 2)
            {
                try
                {
                    // Reads SelectedRows[0] rather than the event's row index. This relies on
                    // FullRowSelect with MultiSelect off, set in InitializeComponent, so that at
                    // most one row is selected. If none is selected, the indexer throws and the
                    // catch shows the message.
                    itemPiazze = (Entity.Piazze)dgvPiazze.SelectedRows[0].DataBoundItem;
                    if (itemPiazze != null)
                    {
                        txtID.Text = itemPiazze.IDPiazza.ToString();
                        txtNome.Text = itemPiazze.Nome;
                        txtLatitude.Text = itemPiazze.Latitude;
                        txtLongitude.Text = itemPiazze.Longitude;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link as visited so its colour changes after the first click.
            linkLabel.LinkVisited = true;
            // Hands the map address to the shell, which opens it in the default browser so the
            // filled coordinates can be compared by eye.
            System.Diagnostics.Process.Start("https://www.bing.com/maps/");
        }

        protected override void Dispose(bool disposing)
        {
            // The usual designer pattern: components are disposed only on an explicit Dispose, not
            // from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside SuspendLayout/BeginInit brackets and wires every event
        /// handler the form uses, including Load, which triggers the first CaricaPiazze. Longitude
        /// sits above Latitude on screen, and their tab order follows that layout. The grid is
        /// read-only, so it is edited only through the detail boxes and Save.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpDettaglio = new GroupBox();
            this.btnGeolocalize = new Button();
            this.txtLatitude = new TextBox();
            this.label4 = new Label();
            this.txtLongitude = new TextBox();
            this.label3 = new Label();
            this.txtID = new TextBox();
            this.label5 = new Label();
            this.txtNome = new TextBox();
            this.label2 = new Label();
            this.gpElenco = new GroupBox();
            this.dgvPiazze = new DataGridView();
            this.toolStrip = new ToolStrip();
            this.btnNuovo = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnSalva = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnElimina = new ToolStripButton();
            this.linkLabel = new LinkLabel();
            this.gpDettaglio.SuspendLayout();
            this.gpElenco.SuspendLayout();
            ((ISupportInitialize)(this.dgvPiazze)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpDettaglio
            // 
            this.gpDettaglio.Controls.Add(this.linkLabel);
            this.gpDettaglio.Controls.Add(this.btnGeolocalize);
            this.gpDettaglio.Controls.Add(this.txtLatitude);
            this.gpDettaglio.Controls.Add(this.label4);
            this.gpDettaglio.Controls.Add(this.txtLongitude);
            this.gpDettaglio.Controls.Add(this.label3);
            this.gpDettaglio.Controls.Add(this.txtID);
            this.gpDettaglio.Controls.Add(this.label5);
            this.gpDettaglio.Controls.Add(this.txtNome);
            this.gpDettaglio.Controls.Add(this.label2);
            this.gpDettaglio.Location = new Point(5, 275);
            this.gpDettaglio.Name = "gpDettaglio";
            this.gpDettaglio.Size = new Size(681, 151);
            this.gpDettaglio.TabIndex = 10;
            this.gpDettaglio.TabStop = false;
            this.gpDettaglio.Text = "Dettaglio";
            // 
            // btnGeolocalize
            // 
            this.btnGeolocalize.Location = new Point(236, 83);
            this.btnGeolocalize.Name = "btnGeolocalize";
            this.btnGeolocalize.Size = new Size(120, 45);
            this.btnGeolocalize.TabIndex = 12;
            this.btnGeolocalize.Text = "Geolocalize";
            this.btnGeolocalize.UseVisualStyleBackColor = true;
            this.btnGeolocalize.Click += new EventHandler(this.btnGeolocalize_Click);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new Point(84, 111);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new Size(126, 22);
            this.txtLatitude.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(11, 114);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "Latitude :";
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new Point(84, 83);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new Size(126, 22);
            this.txtLongitude.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(11, 86);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "Longitude :";
            // 
            // txtID
            // 
            this.txtID.Location = new Point(83, 27);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new Size(126, 22);
            this.txtID.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 30);
            this.label5.Name = "label5";
            this.label5.Size = new Size(25, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "ID :";
            // 
            // txtNome
            // 
            this.txtNome.Location = new Point(83, 55);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(592, 22);
            this.txtNome.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 58);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nome :";
            // 
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvPiazze);
            this.gpElenco.Location = new Point(5, 32);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new Size(681, 237);
            this.gpElenco.TabIndex = 9;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvPiazze
            // 
            this.dgvPiazze.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPiazze.Location = new Point(10, 28);
            this.dgvPiazze.MultiSelect = false;
            this.dgvPiazze.Name = "dgvPiazze";
            this.dgvPiazze.ReadOnly = true;
            this.dgvPiazze.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPiazze.Size = new Size(665, 193);
            this.dgvPiazze.TabIndex = 2;
            this.dgvPiazze.CellClick += new DataGridViewCellEventHandler(this.dgvPiazze_CellClick);
            this.dgvPiazze.RowEnter += new DataGridViewCellEventHandler(this.dgvPiazze_RowEnter);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.btnNuovo,
            this.toolStripSeparator1,
            this.btnSalva,
            this.toolStripSeparator2,
            this.btnElimina});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(690, 29);
            this.toolStrip.TabIndex = 8;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            this.btnNuovo.Image = Properties.Resources._new;
            this.btnNuovo.ImageTransparentColor = Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new Size(63, 26);
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.Click += new EventHandler(this.btnNuovo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 29);
            // 
            // btnSalva
            // 
            this.btnSalva.Image = Properties.Resources.save;
            this.btnSalva.ImageTransparentColor = Color.Magenta;
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new Size(54, 26);
            this.btnSalva.Text = "Salva";
            this.btnSalva.Click += new EventHandler(this.btnSalva_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 29);
            // 
            // btnElimina
            // 
            this.btnElimina.Image = Properties.Resources.delete;
            this.btnElimina.ImageTransparentColor = Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new Size(66, 26);
            this.btnElimina.Text = "Elimina";
            this.btnElimina.Click += new EventHandler(this.btnElimina_Click);
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new Point(384, 98);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new Size(109, 14);
            this.linkLabel.TabIndex = 13;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "Verifica Coordinate";
            this.linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // frmDefinisciPiazza
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(690, 432);
            this.Controls.Add(this.gpDettaglio);
            this.Controls.Add(this.gpElenco);
            this.Controls.Add(this.toolStrip);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDefinisciPiazza";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Definisci Piazza";
            this.Load += new EventHandler(this.frmDefinisciPiazza_Load);
            this.gpDettaglio.ResumeLayout(false);
            this.gpDettaglio.PerformLayout();
            this.gpElenco.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPiazze)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
