namespace NCCQuiz.FormApp
{
    partial class frmPdfViewer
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
            this.wbDocumento = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbDocumento
            // 
            this.wbDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbDocumento.Location = new System.Drawing.Point(0, 0);
            this.wbDocumento.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbDocumento.Name = "wbDocumento";
            this.wbDocumento.Size = new System.Drawing.Size(800, 600);
            this.wbDocumento.TabIndex = 0;
            // 
            // frmPdfViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.wbDocumento);
            this.Name = "frmPdfViewer";
            this.Text = "frmPdfViewer";
            this.Load += new System.EventHandler(this.frmPdfViewer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbDocumento;
    }
}
