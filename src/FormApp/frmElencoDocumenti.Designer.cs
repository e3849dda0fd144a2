namespace NCCQuiz.FormApp
{
    partial class frmElencoDocumenti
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
            this.tlsBar = new System.Windows.Forms.ToolStrip();
            this.btnApri = new System.Windows.Forms.ToolStripButton();
            this.gpElenco = new System.Windows.Forms.GroupBox();
            this.dgvDocumenti = new System.Windows.Forms.DataGridView();
            this.tlsBar.SuspendLayout();
            this.gpElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumenti)).BeginInit();
            this.SuspendLayout();
            // 
            // tlsBar
            // 
            this.tlsBar.AutoSize = false;
            this.tlsBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnApri});
            this.tlsBar.Location = new System.Drawing.Point(0, 0);
            this.tlsBar.Name = "tlsBar";
            this.tlsBar.Size = new System.Drawing.Size(752, 41);
            this.tlsBar.TabIndex = 1;
            this.tlsBar.Text = "tlsBar";
            // 
            // btnApri
            // 
            this.btnApri.Image = global::NCCQuiz.Properties.Resources.Manuale;
            this.btnApri.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnApri.Name = "btnApri";
            this.btnApri.Size = new System.Drawing.Size(54, 38);
            this.btnApri.Text = "Apri";
            this.btnApri.Click += new System.EventHandler(this.btnApri_Click);
            // 
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvDocumenti);
            this.gpElenco.Location = new System.Drawing.Point(5, 44);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new System.Drawing.Size(742, 305);
            this.gpElenco.TabIndex = 0;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvDocumenti
            // 
            this.dgvDocumenti.AllowUserToAddRows = false;
            this.dgvDocumenti.AllowUserToDeleteRows = false;
            this.dgvDocumenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocumenti.Location = new System.Drawing.Point(8, 22);
            this.dgvDocumenti.MultiSelect = false;
            this.dgvDocumenti.Name = "dgvDocumenti";
            this.dgvDocumenti.ReadOnly = true;
            this.dgvDocumenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocumenti.Size = new System.Drawing.Size(728, 276);
            this.dgvDocumenti.TabIndex = 0;
            this.dgvDocumenti.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocumenti_CellDoubleClick);
            // 
            // frmElencoDocumenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 354);
            this.Controls.Add(this.tlsBar);
            this.Controls.Add(this.gpElenco);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmElencoDocumenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elenco Documenti";
            this.Load += new System.EventHandler(this.frmElencoDocumenti_Load);
            this.tlsBar.ResumeLayout(false);
            this.tlsBar.PerformLayout();
            this.gpElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumenti)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tlsBar;
        private System.Windows.Forms.ToolStripButton btnApri;
        private System.Windows.Forms.GroupBox gpElenco;
        private System.Windows.Forms.DataGridView dgvDocumenti;
    }
}
