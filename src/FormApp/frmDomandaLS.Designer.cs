namespace NCCQuiz.FormApp
{
    partial class frmDomandaLS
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
            this.btnSalva = new System.Windows.Forms.ToolStripButton();
            this.gpDettaglio = new System.Windows.Forms.GroupBox();
            this.txtDomanda = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.gpDettaglio.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSalva});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(691, 29);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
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
            // gpDettaglio
            // 
            this.gpDettaglio.Controls.Add(this.txtDomanda);
            this.gpDettaglio.Controls.Add(this.label1);
            this.gpDettaglio.Location = new System.Drawing.Point(5, 32);
            this.gpDettaglio.Name = "gpDettaglio";
            this.gpDettaglio.Size = new System.Drawing.Size(681, 110);
            this.gpDettaglio.TabIndex = 2;
            this.gpDettaglio.TabStop = false;
            this.gpDettaglio.Text = "Dettaglio";
            // 
            // txtDomanda
            // 
            this.txtDomanda.Location = new System.Drawing.Point(83, 27);
            this.txtDomanda.Multiline = true;
            this.txtDomanda.Name = "txtDomanda";
            this.txtDomanda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDomanda.Size = new System.Drawing.Size(592, 70);
            this.txtDomanda.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Domanda :";
            // 
            // frmDomandaLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 148);
            this.Controls.Add(this.gpDettaglio);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDomandaLS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Domanda";
            this.Load += new System.EventHandler(this.frmDomandaLS_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gpDettaglio.ResumeLayout(false);
            this.gpDettaglio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnSalva;
        private System.Windows.Forms.GroupBox gpDettaglio;
        private System.Windows.Forms.TextBox txtDomanda;
        private System.Windows.Forms.Label label1;
    }
}
