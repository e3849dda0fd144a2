namespace NCCQuiz.FormApp
{
    partial class frmQuizPiazzeDettaglio
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Liberare le risorse in uso.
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
            this.grdViePercorso = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdViePercorso)).BeginInit();
            this.SuspendLayout();
            // 
            // grdViePercorso
            // 
            this.grdViePercorso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdViePercorso.Location = new System.Drawing.Point(2, 1);
            this.grdViePercorso.MultiSelect = false;
            this.grdViePercorso.Name = "grdViePercorso";
            this.grdViePercorso.ReadOnly = true;
            this.grdViePercorso.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdViePercorso.Size = new System.Drawing.Size(555, 539);
            this.grdViePercorso.TabIndex = 7;
            // 
            // frmQuizPiazzeDettaglio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 542);
            this.Controls.Add(this.grdViePercorso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuizPiazzeDettaglio";
            this.Text = "Confluenze Piazza";
            this.Load += new System.EventHandler(this.frmQuizPiazzeDettaglio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdViePercorso)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grdViePercorso;
    }
}
