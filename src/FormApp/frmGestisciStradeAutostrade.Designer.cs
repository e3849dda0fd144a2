namespace NCCQuiz.FormApp
{
    partial class frmGestisciStradeAutostrade
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSalva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.gpElenco = new System.Windows.Forms.GroupBox();
            this.dgvStrade = new System.Windows.Forms.DataGridView();
            this.gpDettaglio = new System.Windows.Forms.GroupBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.gpElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStrade)).BeginInit();
            this.gpDettaglio.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip.TabIndex = 5;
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
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvStrade);
            this.gpElenco.Location = new System.Drawing.Point(5, 32);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new System.Drawing.Size(681, 237);
            this.gpElenco.TabIndex = 6;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvStrade
            // 
            this.dgvStrade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStrade.Location = new System.Drawing.Point(10, 28);
            this.dgvStrade.MultiSelect = false;
            this.dgvStrade.Name = "dgvStrade";
            this.dgvStrade.ReadOnly = true;
            this.dgvStrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStrade.Size = new System.Drawing.Size(665, 193);
            this.dgvStrade.TabIndex = 2;
            this.dgvStrade.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStrade_RowEnter);
            this.dgvStrade.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStrade_RowEnter);
            // 
            // gpDettaglio
            // 
            this.gpDettaglio.Controls.Add(this.txtID);
            this.gpDettaglio.Controls.Add(this.label5);
            this.gpDettaglio.Controls.Add(this.txtNome);
            this.gpDettaglio.Controls.Add(this.label3);
            this.gpDettaglio.Location = new System.Drawing.Point(5, 275);
            this.gpDettaglio.Name = "gpDettaglio";
            this.gpDettaglio.Size = new System.Drawing.Size(681, 96);
            this.gpDettaglio.TabIndex = 7;
            this.gpDettaglio.TabStop = false;
            this.gpDettaglio.Text = "Dettaglio";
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
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(94, 55);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(580, 22);
            this.txtNome.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Nome :";
            // 
            // frmGestisciStradeAutostrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 377);
            this.Controls.Add(this.gpDettaglio);
            this.Controls.Add(this.gpElenco);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestisciStradeAutostrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Strade e Autostrade";
            this.Load += new System.EventHandler(this.frmGestisciStradeAutostrade_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gpElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStrade)).EndInit();
            this.gpDettaglio.ResumeLayout(false);
            this.gpDettaglio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSalva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.GroupBox gpElenco;
        private System.Windows.Forms.DataGridView dgvStrade;
        private System.Windows.Forms.GroupBox gpDettaglio;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label3;
    }
}
