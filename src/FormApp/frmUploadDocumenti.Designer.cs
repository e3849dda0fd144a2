namespace NCCQuiz.FormApp
{
    partial class frmUploadDocumenti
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gpElenco = new System.Windows.Forms.GroupBox();
            this.dgvDocumenti = new System.Windows.Forms.DataGridView();
            this.gpDettaglio = new System.Windows.Forms.GroupBox();
            this.txtNomeFile = new System.Windows.Forms.TextBox();
            this.txtNomeDocumento = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboContesto = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tlsBar = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUpload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.gpElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumenti)).BeginInit();
            this.gpDettaglio.SuspendLayout();
            this.tlsBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpElenco
            // 
            this.gpElenco.Controls.Add(this.dgvDocumenti);
            this.gpElenco.Location = new System.Drawing.Point(5, 186);
            this.gpElenco.Name = "gpElenco";
            this.gpElenco.Size = new System.Drawing.Size(742, 305);
            this.gpElenco.TabIndex = 0;
            this.gpElenco.TabStop = false;
            this.gpElenco.Text = "Elenco";
            // 
            // dgvDocumenti
            // 
            this.dgvDocumenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocumenti.Location = new System.Drawing.Point(8, 22);
            this.dgvDocumenti.MultiSelect = false;
            this.dgvDocumenti.Name = "dgvDocumenti";
            this.dgvDocumenti.ReadOnly = true;
            this.dgvDocumenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocumenti.Size = new System.Drawing.Size(728, 276);
            this.dgvDocumenti.TabIndex = 0;
            this.dgvDocumenti.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocumenti_RowEnter);
            // 
            // gpDettaglio
            // 
            this.gpDettaglio.Controls.Add(this.txtNomeFile);
            this.gpDettaglio.Controls.Add(this.txtNomeDocumento);
            this.gpDettaglio.Controls.Add(this.label3);
            this.gpDettaglio.Controls.Add(this.label2);
            this.gpDettaglio.Controls.Add(this.cboContesto);
            this.gpDettaglio.Controls.Add(this.label1);
            this.gpDettaglio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpDettaglio.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpDettaglio.Location = new System.Drawing.Point(5, 44);
            this.gpDettaglio.Name = "gpDettaglio";
            this.gpDettaglio.Size = new System.Drawing.Size(742, 136);
            this.gpDettaglio.TabIndex = 1;
            this.gpDettaglio.TabStop = false;
            this.gpDettaglio.Text = "Dettaglio";
            // 
            // txtNomeFile
            // 
            this.txtNomeFile.Location = new System.Drawing.Point(125, 93);
            this.txtNomeFile.Name = "txtNomeFile";
            this.txtNomeFile.ReadOnly = true;
            this.txtNomeFile.Size = new System.Drawing.Size(610, 22);
            this.txtNomeFile.TabIndex = 5;
            // 
            // txtNomeDocumento
            // 
            this.txtNomeDocumento.Location = new System.Drawing.Point(125, 57);
            this.txtNomeDocumento.Name = "txtNomeDocumento";
            this.txtNomeDocumento.Size = new System.Drawing.Size(610, 22);
            this.txtNomeDocumento.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "Nome File :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nome Documento :";
            // 
            // cboContesto
            // 
            this.cboContesto.FormattingEnabled = true;
            this.cboContesto.Location = new System.Drawing.Point(125, 21);
            this.cboContesto.Name = "cboContesto";
            this.cboContesto.Size = new System.Drawing.Size(240, 22);
            this.cboContesto.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contesto :";
            // 
            // tlsBar
            // 
            this.tlsBar.AutoSize = false;
            this.tlsBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnUpload,
            this.toolStripSeparator3,
            this.btnDelete});
            this.tlsBar.Location = new System.Drawing.Point(0, 0);
            this.tlsBar.Name = "tlsBar";
            this.tlsBar.Size = new System.Drawing.Size(752, 41);
            this.tlsBar.TabIndex = 2;
            this.tlsBar.Text = "tlsBar";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(63, 38);
            this.btnNew.Text = "Nuovo";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::NCCQuiz.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(54, 38);
            this.btnSave.Text = "Salva";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btnUpload
            // 
            this.btnUpload.Image = global::NCCQuiz.Properties.Resources.Upload;
            this.btnUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(65, 38);
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(66, 38);
            this.btnDelete.Text = "Elimina";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmUploadDocumenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 496);
            this.Controls.Add(this.tlsBar);
            this.Controls.Add(this.gpDettaglio);
            this.Controls.Add(this.gpElenco);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUploadDocumenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload Documenti";
            this.Load += new System.EventHandler(this.frmUploadDocumenti_Load);
            this.gpElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumenti)).EndInit();
            this.gpDettaglio.ResumeLayout(false);
            this.gpDettaglio.PerformLayout();
            this.tlsBar.ResumeLayout(false);
            this.tlsBar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpElenco;
        private System.Windows.Forms.DataGridView dgvDocumenti;
        private System.Windows.Forms.GroupBox gpDettaglio;
        private System.Windows.Forms.ToolStrip tlsBar;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TextBox txtNomeFile;
        private System.Windows.Forms.TextBox txtNomeDocumento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboContesto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton btnUpload;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnDelete;
    }
}
