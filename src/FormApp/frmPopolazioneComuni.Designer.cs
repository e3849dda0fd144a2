namespace NCCQuiz.FormApp
{
    partial class frmPopolazioneComuni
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
            this.gpElenco = new System.Windows.Forms.GroupBox();
            this.dgvComuni = new System.Windows.Forms.DataGridView();
            this.gpFilter = new System.Windows.Forms.GroupBox();
            this.txtFilterComune = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComuni)).BeginInit();
            this.gpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvComuni);
            this.gpElenco.Location = new System.Drawing.Point(5, 70);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new System.Drawing.Size(681, 449);
            this.gpElenco.TabIndex = 3;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvComuni
            // 
            this.dgvComuni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComuni.Location = new System.Drawing.Point(10, 24);
            this.dgvComuni.MultiSelect = false;
            this.dgvComuni.Name = "dgvComuni";
            this.dgvComuni.ReadOnly = true;
            this.dgvComuni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComuni.Size = new System.Drawing.Size(665, 419);
            this.dgvComuni.TabIndex = 0;
            // 
            // gpFilter
            // 
            this.gpFilter.Controls.Add(this.txtFilterComune);
            this.gpFilter.Controls.Add(this.label1);
            this.gpFilter.Location = new System.Drawing.Point(5, 3);
            this.gpFilter.Name = "gpFilter";
            this.gpFilter.Size = new System.Drawing.Size(681, 60);
            this.gpFilter.TabIndex = 2;
            this.gpFilter.TabStop = false;
            this.gpFilter.Text = "Filter";
            // 
            // txtFilterComune
            // 
            this.txtFilterComune.Location = new System.Drawing.Point(112, 24);
            this.txtFilterComune.Name = "txtFilterComune";
            this.txtFilterComune.Size = new System.Drawing.Size(329, 22);
            this.txtFilterComune.TabIndex = 1;
            this.txtFilterComune.TextChanged += new System.EventHandler(this.txtFilterComune_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comune : ";
            // 
            // frmPopolazioneComuni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 526);
            this.Controls.Add(this.gpElenco);
            this.Controls.Add(this.gpFilter);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPopolazioneComuni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comuni e Popolazione";
            this.Load += new System.EventHandler(this.frmPopolazioneComuni_Load);
            this.gpElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComuni)).EndInit();
            this.gpFilter.ResumeLayout(false);
            this.gpFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpElenco;
        private System.Windows.Forms.DataGridView dgvComuni;
        private System.Windows.Forms.GroupBox gpFilter;
        private System.Windows.Forms.TextBox txtFilterComune;
        private System.Windows.Forms.Label label1;
    }
}
