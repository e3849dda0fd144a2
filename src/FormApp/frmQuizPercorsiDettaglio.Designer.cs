namespace NCCQuiz.FormApp
{
    partial class frmQuizPercorsiDettaglio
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
            this.grdViePercorso = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdViePercorso)).BeginInit();
            this.SuspendLayout();
            // 
            // grdViePercorso
            // 
            this.grdViePercorso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdViePercorso.Location = new System.Drawing.Point(2, 2);
            this.grdViePercorso.MultiSelect = false;
            this.grdViePercorso.Name = "grdViePercorso";
            this.grdViePercorso.ReadOnly = true;
            this.grdViePercorso.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdViePercorso.Size = new System.Drawing.Size(555, 539);
            this.grdViePercorso.TabIndex = 6;
            // 
            // frmQuizPercorsiDettaglio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 540);
            this.Controls.Add(this.grdViePercorso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuizPercorsiDettaglio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Percorso Completo";
            this.Load += new System.EventHandler(this.frmQuizPercorsiDettaglio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdViePercorso)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdViePercorso;
    }
}
