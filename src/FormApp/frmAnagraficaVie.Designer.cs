namespace NCCQuiz.FormApp
{
    partial class frmAnagraficaVie
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpFilter = new System.Windows.Forms.GroupBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSalva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.gpElenco = new System.Windows.Forms.GroupBox();
            this.dgvVie = new System.Windows.Forms.DataGridView();
            this.gpDettaglio = new System.Windows.Forms.GroupBox();
            this.btnGeolocalize = new System.Windows.Forms.Button();
            this.txtCap = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.gpFilter.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gpElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVie)).BeginInit();
            this.gpDettaglio.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpFilter
            // 
            this.gpFilter.Controls.Add(this.txtFilter);
            this.gpFilter.Controls.Add(this.label1);
            this.gpFilter.Location = new System.Drawing.Point(4, 30);
            this.gpFilter.Name = "gpFilter";
            this.gpFilter.Size = new System.Drawing.Size(681, 65);
            this.gpFilter.TabIndex = 3;
            this.gpFilter.TabStop = false;
            this.gpFilter.Text = "Filter";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(112, 26);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(563, 22);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Via, Viale, Piazza :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.toolStripSeparator1,
            this.btnSalva,
            this.toolStripSeparator2,
            this.btnElimina});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(691, 27);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            this.btnNuovo.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(63, 24);
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnSalva
            // 
            this.btnSalva.Image = global::NCCQuiz.Properties.Resources.save;
            this.btnSalva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(54, 24);
            this.btnSalva.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnElimina
            // 
            this.btnElimina.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(66, 24);
            this.btnElimina.Text = "Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvVie);
            this.gpElenco.Location = new System.Drawing.Point(4, 101);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new System.Drawing.Size(681, 220);
            this.gpElenco.TabIndex = 5;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvVie
            // 
            this.dgvVie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVie.Location = new System.Drawing.Point(10, 26);
            this.dgvVie.MultiSelect = false;
            this.dgvVie.Name = "dgvVie";
            this.dgvVie.ReadOnly = true;
            this.dgvVie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVie.Size = new System.Drawing.Size(665, 179);
            this.dgvVie.TabIndex = 2;
            this.dgvVie.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVie_CellClick);
            // 
            // gpDettaglio
            // 
            this.gpDettaglio.Controls.Add(this.linkLabel);
            this.gpDettaglio.Controls.Add(this.btnGeolocalize);
            this.gpDettaglio.Controls.Add(this.txtCap);
            this.gpDettaglio.Controls.Add(this.label5);
            this.gpDettaglio.Controls.Add(this.txtLatitude);
            this.gpDettaglio.Controls.Add(this.label4);
            this.gpDettaglio.Controls.Add(this.txtLongitude);
            this.gpDettaglio.Controls.Add(this.label3);
            this.gpDettaglio.Controls.Add(this.txtNome);
            this.gpDettaglio.Controls.Add(this.label2);
            this.gpDettaglio.Location = new System.Drawing.Point(4, 327);
            this.gpDettaglio.Name = "gpDettaglio";
            this.gpDettaglio.Size = new System.Drawing.Size(681, 153);
            this.gpDettaglio.TabIndex = 6;
            this.gpDettaglio.TabStop = false;
            this.gpDettaglio.Text = "Dettaglio";
            // 
            // btnGeolocalize
            // 
            this.btnGeolocalize.Location = new System.Drawing.Point(235, 83);
            this.btnGeolocalize.Name = "btnGeolocalize";
            this.btnGeolocalize.Size = new System.Drawing.Size(120, 45);
            this.btnGeolocalize.TabIndex = 7;
            this.btnGeolocalize.Text = "Geolocalize";
            this.btnGeolocalize.UseVisualStyleBackColor = true;
            this.btnGeolocalize.Click += new System.EventHandler(this.btnGeolocalize_Click);
            // 
            // txtCap
            // 
            this.txtCap.Location = new System.Drawing.Point(83, 27);
            this.txtCap.Name = "txtCap";
            this.txtCap.Size = new System.Drawing.Size(126, 22);
            this.txtCap.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "Cap :";
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(83, 111);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new System.Drawing.Size(126, 22);
            this.txtLatitude.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "Latitude :";
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(83, 83);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new System.Drawing.Size(126, 22);
            this.txtLongitude.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "Longitude :";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(83, 55);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(592, 22);
            this.txtNome.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nome :";
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new System.Drawing.Point(422, 98);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(109, 14);
            this.linkLabel.TabIndex = 14;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "Verifica Coordinate";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // frmAnagraficaVie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 484);
            this.Controls.Add(this.gpDettaglio);
            this.Controls.Add(this.gpElenco);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.gpFilter);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnagraficaVie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anagrafica Vie";
            this.Load += new System.EventHandler(this.frmAnagraficaVie_Load);
            this.gpFilter.ResumeLayout(false);
            this.gpFilter.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gpElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVie)).EndInit();
            this.gpDettaglio.ResumeLayout(false);
            this.gpDettaglio.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gpFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSalva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox gpElenco;
        private System.Windows.Forms.DataGridView dgvVie;
        private System.Windows.Forms.GroupBox gpDettaglio;
        private System.Windows.Forms.TextBox txtCap;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLatitude;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.Button btnGeolocalize;
        private System.Windows.Forms.LinkLabel linkLabel;
    }
}
