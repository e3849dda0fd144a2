namespace NCCQuiz.FormApp
{
    partial class frmImpostaPercorsiStradeAutostrade
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpostaPercorsiStradeAutostrade));
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.btnMappa = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboStrada = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvPoints = new System.Windows.Forms.DataGridView();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.gpHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoints)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.btnMappa);
            this.gpHeader.Controls.Add(this.label1);
            this.gpHeader.Controls.Add(this.cboStrada);
            this.gpHeader.Location = new System.Drawing.Point(6, 34);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(728, 62);
            this.gpHeader.TabIndex = 6;
            this.gpHeader.TabStop = false;
            // 
            // btnMappa
            // 
            this.btnMappa.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappa.Location = new System.Drawing.Point(550, 16);
            this.btnMappa.Name = "btnMappa";
            this.btnMappa.Size = new System.Drawing.Size(152, 29);
            this.btnMappa.TabIndex = 3;
            this.btnMappa.Text = "Visualizza su Mappa";
            this.btnMappa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappa.UseVisualStyleBackColor = true;
            this.btnMappa.Click += new System.EventHandler(this.btnMappa_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Strada :";
            // 
            // cboStrada
            // 
            this.cboStrada.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStrada.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStrada.FormattingEnabled = true;
            this.cboStrada.Location = new System.Drawing.Point(80, 19);
            this.cboStrada.Name = "cboStrada";
            this.cboStrada.Size = new System.Drawing.Size(449, 22);
            this.cboStrada.TabIndex = 0;
            this.cboStrada.SelectedIndexChanged += new System.EventHandler(this.cboStrada_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvPoints);
            this.groupBox1.Location = new System.Drawing.Point(6, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 335);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dettaglio";
            // 
            // dgvPoints
            // 
            this.dgvPoints.AllowUserToAddRows = false;
            this.dgvPoints.AllowUserToDeleteRows = false;
            this.dgvPoints.AllowUserToResizeColumns = false;
            this.dgvPoints.AllowUserToResizeRows = false;
            this.dgvPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPoints.Location = new System.Drawing.Point(7, 22);
            this.dgvPoints.MultiSelect = false;
            this.dgvPoints.Name = "dgvPoints";
            this.dgvPoints.ReadOnly = true;
            this.dgvPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPoints.Size = new System.Drawing.Size(715, 304);
            this.dgvPoints.TabIndex = 0;
            this.dgvPoints.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPoints_CellClick);
            this.dgvPoints.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPoints_CellDoubleClick);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.toolStripSeparator1,
            this.btnElimina});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(740, 31);
            this.toolStrip.TabIndex = 12;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            this.btnNuovo.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(160, 28);
            this.btnNuovo.Text = "Nuovo Punto di Interesse";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnElimina
            // 
            this.btnElimina.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(163, 28);
            this.btnElimina.Text = "Elimina Punto di Interesse";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // frmImpostaPercorsiStradeAutostrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 442);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaPercorsiStradeAutostrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Punti di Interesse";
            this.Load += new System.EventHandler(this.frmImpostaPercorsiStradeAutostrade_Load);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoints)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Button btnMappa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboStrada;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.DataGridView dgvPoints;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

    }
}
