namespace NCCQuiz.FormApp
{
    partial class frmImpostaDomande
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDomande = new System.Windows.Forms.DataGridView();
            this.mnuBarDomande = new System.Windows.Forms.ToolStrip();
            this.btnNuovaDomanda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEliminaDomanda = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvRisposte = new System.Windows.Forms.DataGridView();
            this.mnuBarRisposte = new System.Windows.Forms.ToolStrip();
            this.btnNuovaRisposta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEliminaRisposta = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).BeginInit();
            this.mnuBarDomande.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).BeginInit();
            this.mnuBarRisposte.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDomande);
            this.groupBox1.Location = new System.Drawing.Point(2, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(981, 265);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Elenco Domande";
            // 
            // dgvDomande
            // 
            this.dgvDomande.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDomande.Location = new System.Drawing.Point(7, 18);
            this.dgvDomande.MultiSelect = false;
            this.dgvDomande.Name = "dgvDomande";
            this.dgvDomande.ReadOnly = true;
            this.dgvDomande.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDomande.Size = new System.Drawing.Size(968, 235);
            this.dgvDomande.TabIndex = 0;
            this.dgvDomande.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDomande_CellDoubleClick);
            this.dgvDomande.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDomande_RowEnter);
            // 
            // mnuBarDomande
            // 
            this.mnuBarDomande.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovaDomanda,
            this.toolStripSeparator1,
            this.btnEliminaDomanda});
            this.mnuBarDomande.Location = new System.Drawing.Point(0, 0);
            this.mnuBarDomande.Name = "mnuBarDomande";
            this.mnuBarDomande.Size = new System.Drawing.Size(985, 25);
            this.mnuBarDomande.TabIndex = 1;
            this.mnuBarDomande.Text = "toolStrip1";
            // 
            // btnNuovaDomanda
            // 
            this.btnNuovaDomanda.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovaDomanda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovaDomanda.Name = "btnNuovaDomanda";
            this.btnNuovaDomanda.Size = new System.Drawing.Size(117, 22);
            this.btnNuovaDomanda.Text = "Nuova Domanda";
            this.btnNuovaDomanda.Click += new System.EventHandler(this.btnNuovaDomanda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEliminaDomanda
            // 
            this.btnEliminaDomanda.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnEliminaDomanda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminaDomanda.Name = "btnEliminaDomanda";
            this.btnEliminaDomanda.Size = new System.Drawing.Size(121, 22);
            this.btnEliminaDomanda.Text = "Elimina Domanda";
            this.btnEliminaDomanda.Click += new System.EventHandler(this.btnEliminaDomanda_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvRisposte);
            this.groupBox2.Controls.Add(this.mnuBarRisposte);
            this.groupBox2.Location = new System.Drawing.Point(2, 366);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(981, 188);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Elenco Risposte";
            // 
            // dgvRisposte
            // 
            this.dgvRisposte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRisposte.Location = new System.Drawing.Point(7, 47);
            this.dgvRisposte.MultiSelect = false;
            this.dgvRisposte.Name = "dgvRisposte";
            this.dgvRisposte.ReadOnly = true;
            this.dgvRisposte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRisposte.Size = new System.Drawing.Size(968, 134);
            this.dgvRisposte.TabIndex = 1;
            this.dgvRisposte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRisposte_CellClick);
            this.dgvRisposte.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRisposte_CellDoubleClick);
            // 
            // mnuBarRisposte
            // 
            this.mnuBarRisposte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovaRisposta,
            this.toolStripSeparator2,
            this.btnEliminaRisposta});
            this.mnuBarRisposte.Location = new System.Drawing.Point(3, 18);
            this.mnuBarRisposte.Name = "mnuBarRisposte";
            this.mnuBarRisposte.Size = new System.Drawing.Size(975, 25);
            this.mnuBarRisposte.TabIndex = 0;
            this.mnuBarRisposte.Text = "toolStrip2";
            // 
            // btnNuovaRisposta
            // 
            this.btnNuovaRisposta.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovaRisposta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovaRisposta.Name = "btnNuovaRisposta";
            this.btnNuovaRisposta.Size = new System.Drawing.Size(109, 22);
            this.btnNuovaRisposta.Text = "Nuova Risposta";
            this.btnNuovaRisposta.Click += new System.EventHandler(this.btnNuovaRisposta_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEliminaRisposta
            // 
            this.btnEliminaRisposta.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnEliminaRisposta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminaRisposta.Name = "btnEliminaRisposta";
            this.btnEliminaRisposta.Size = new System.Drawing.Size(113, 22);
            this.btnEliminaRisposta.Text = "Elimina Risposta";
            this.btnEliminaRisposta.Click += new System.EventHandler(this.btnEliminaRisposta_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtFilter);
            this.groupBox3.Controls.Add(this.lblFilter);
            this.groupBox3.Location = new System.Drawing.Point(2, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(981, 53);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Filtro";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(89, 21);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(311, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(9, 24);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(64, 14);
            this.lblFilter.TabIndex = 6;
            this.lblFilter.Text = "Contiene : ";
            // 
            // frmImpostaDomande
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 556);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.mnuBarDomande);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaDomande";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Domande";
            this.Load += new System.EventHandler(this.frmImpostaDomande_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).EndInit();
            this.mnuBarDomande.ResumeLayout(false);
            this.mnuBarDomande.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).EndInit();
            this.mnuBarRisposte.ResumeLayout(false);
            this.mnuBarRisposte.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDomande;
        private System.Windows.Forms.ToolStrip mnuBarDomande;
        private System.Windows.Forms.ToolStripButton btnNuovaDomanda;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvRisposte;
        private System.Windows.Forms.ToolStrip mnuBarRisposte;
        private System.Windows.Forms.ToolStripButton btnNuovaRisposta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEliminaDomanda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnEliminaRisposta;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
    }
}
