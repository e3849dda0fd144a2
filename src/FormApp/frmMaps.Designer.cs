namespace NCCQuiz.FormApp
{
    partial class frmMaps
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
            this.gmcMappa = new GMap.NET.WindowsForms.GMapControl();
            this.SuspendLayout();
            // 
            // gmcMappa
            // 
            this.gmcMappa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmcMappa.Location = new System.Drawing.Point(0, 0);
            this.gmcMappa.MaxZoom = 18;
            this.gmcMappa.MinZoom = 2;
            this.gmcMappa.Name = "gmcMappa";
            this.gmcMappa.Size = new System.Drawing.Size(800, 550);
            this.gmcMappa.TabIndex = 0;
            this.gmcMappa.Zoom = 13D;
            // 
            // frmMaps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.gmcMappa);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMaps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mappa";
            this.Load += new System.EventHandler(this.frmMaps_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private GMap.NET.WindowsForms.GMapControl gmcMappa;
    }
}
