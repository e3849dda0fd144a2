namespace NCCQuiz.FormApp
{
    partial class frmElencoVie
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
            this.gpFilter = new System.Windows.Forms.GroupBox();
            this.btnSeleziona = new System.Windows.Forms.Button();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpElenco = new System.Windows.Forms.GroupBox();
            this.dgvVie = new System.Windows.Forms.DataGridView();
            this.gpFilter.SuspendLayout();
            this.gpElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVie)).BeginInit();
            this.SuspendLayout();
            // 
            // gpFilter
            // 
            this.gpFilter.Controls.Add(this.btnSeleziona);
            this.gpFilter.Controls.Add(this.txtFilter);
            this.gpFilter.Controls.Add(this.label1);
            this.gpFilter.Location = new System.Drawing.Point(5, 3);
            this.gpFilter.Name = "gpFilter";
            this.gpFilter.Size = new System.Drawing.Size(681, 60);
            this.gpFilter.TabIndex = 0;
            this.gpFilter.TabStop = false;
            this.gpFilter.Text = "Filter";
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Location = new System.Drawing.Point(555, 21);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(120, 27);
            this.btnSeleziona.TabIndex = 2;
            this.btnSeleziona.Text = "Seleziona";
            this.btnSeleziona.UseVisualStyleBackColor = true;
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(112, 24);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(329, 22);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Via, Viale, Piazza :";
            // 
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvVie);
            this.gpElenco.Location = new System.Drawing.Point(5, 70);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new System.Drawing.Size(681, 449);
            this.gpElenco.TabIndex = 3;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvVie
            // 
            this.dgvVie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVie.Location = new System.Drawing.Point(10, 24);
            this.dgvVie.MultiSelect = false;
            this.dgvVie.Name = "dgvVie";
            this.dgvVie.ReadOnly = true;
            this.dgvVie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVie.Size = new System.Drawing.Size(665, 419);
            this.dgvVie.TabIndex = 4;
            this.dgvVie.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVie_CellDoubleClick);
            // 
            // frmElencoVie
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
            this.Name = "frmElencoVie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elenco Vie";
            this.Load += new System.EventHandler(this.frmElencoVie_Load);
            this.gpFilter.ResumeLayout(false);
            this.gpFilter.PerformLayout();
            this.gpElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVie)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpFilter;
        private System.Windows.Forms.Button btnSeleziona;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gpElenco;
        private System.Windows.Forms.DataGridView dgvVie;
    }
}
