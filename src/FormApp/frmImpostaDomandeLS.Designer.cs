namespace NCCQuiz.FormApp
{
    partial class frmImpostaDomandeLS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnuBarDomande = new System.Windows.Forms.ToolStrip();
            this.btnNuovaDomanda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEliminaDomanda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvRisposte = new System.Windows.Forms.DataGridView();
            this.mnuBarRisposte = new System.Windows.Forms.ToolStrip();
            this.btnNuovaRisposta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEliminaRisposta = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDomande = new System.Windows.Forms.DataGridView();
            this.cboLingua = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mnuBarDomande.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).BeginInit();
            this.mnuBarRisposte.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuBarDomande
            // 
            this.mnuBarDomande.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuBarDomande.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovaDomanda,
            this.toolStripSeparator1,
            this.btnEliminaDomanda,
            this.toolStripSeparator3});
            this.mnuBarDomande.Location = new System.Drawing.Point(0, 0);
            this.mnuBarDomande.Name = "mnuBarDomande";
            this.mnuBarDomande.Size = new System.Drawing.Size(986, 27);
            this.mnuBarDomande.TabIndex = 2;
            this.mnuBarDomande.Text = "toolStrip1";
            // 
            // btnNuovaDomanda
            // 
            this.btnNuovaDomanda.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovaDomanda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovaDomanda.Name = "btnNuovaDomanda";
            this.btnNuovaDomanda.Size = new System.Drawing.Size(146, 24);
            this.btnNuovaDomanda.Text = "Nuova Domanda";
            this.btnNuovaDomanda.Click += new System.EventHandler(this.btnNuovaDomanda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btnEliminaDomanda
            // 
            this.btnEliminaDomanda.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnEliminaDomanda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminaDomanda.Name = "btnEliminaDomanda";
            this.btnEliminaDomanda.Size = new System.Drawing.Size(152, 24);
            this.btnEliminaDomanda.Text = "Elimina Domanda";
            this.btnEliminaDomanda.Click += new System.EventHandler(this.btnEliminaDomanda_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvRisposte);
            this.groupBox2.Controls.Add(this.mnuBarRisposte);
            this.groupBox2.Location = new System.Drawing.Point(2, 355);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(981, 232);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Elenco Risposte";
            // 
            // dgvRisposte
            // 
            this.dgvRisposte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRisposte.Location = new System.Drawing.Point(7, 51);
            this.dgvRisposte.MultiSelect = false;
            this.dgvRisposte.Name = "dgvRisposte";
            this.dgvRisposte.ReadOnly = true;
            this.dgvRisposte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRisposte.Size = new System.Drawing.Size(968, 173);
            this.dgvRisposte.TabIndex = 2;
            this.dgvRisposte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRisposte_CellClick);
            this.dgvRisposte.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRisposte_CellDoubleClick);
            // 
            // mnuBarRisposte
            // 
            this.mnuBarRisposte.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuBarRisposte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovaRisposta,
            this.toolStripSeparator2,
            this.btnEliminaRisposta});
            this.mnuBarRisposte.Location = new System.Drawing.Point(3, 22);
            this.mnuBarRisposte.Name = "mnuBarRisposte";
            this.mnuBarRisposte.Size = new System.Drawing.Size(975, 27);
            this.mnuBarRisposte.TabIndex = 0;
            this.mnuBarRisposte.Text = "toolStrip2";
            // 
            // btnNuovaRisposta
            // 
            this.btnNuovaRisposta.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovaRisposta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovaRisposta.Name = "btnNuovaRisposta";
            this.btnNuovaRisposta.Size = new System.Drawing.Size(136, 24);
            this.btnNuovaRisposta.Text = "Nuova Risposta";
            this.btnNuovaRisposta.Click += new System.EventHandler(this.btnNuovaRisposta_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // btnEliminaRisposta
            // 
            this.btnEliminaRisposta.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnEliminaRisposta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminaRisposta.Name = "btnEliminaRisposta";
            this.btnEliminaRisposta.Size = new System.Drawing.Size(142, 24);
            this.btnEliminaRisposta.Text = "Elimina Risposta";
            this.btnEliminaRisposta.Click += new System.EventHandler(this.btnEliminaRisposta_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDomande);
            this.groupBox1.Location = new System.Drawing.Point(2, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(981, 321);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Elenco Domande";
            // 
            // dgvDomande
            // 
            this.dgvDomande.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDomande.Location = new System.Drawing.Point(7, 20);
            this.dgvDomande.MultiSelect = false;
            this.dgvDomande.Name = "dgvDomande";
            this.dgvDomande.ReadOnly = true;
            this.dgvDomande.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDomande.Size = new System.Drawing.Size(968, 289);
            this.dgvDomande.TabIndex = 1;
            this.dgvDomande.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDomande_CellDoubleClick);
            this.dgvDomande.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDomande_RowEnter);
            // 
            // cboLingua
            // 
            this.cboLingua.FormattingEnabled = true;
            this.cboLingua.Location = new System.Drawing.Point(381, 3);
            this.cboLingua.Name = "cboLingua";
            this.cboLingua.Size = new System.Drawing.Size(223, 26);
            this.cboLingua.TabIndex = 0;
            this.cboLingua.SelectedIndexChanged += new System.EventHandler(this.cboLingua_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 18);
            this.label1.TabIndex = 6;
            this.label1.Text = "Imposta Lingua :";
            // 
            // frmImpostaDomandeLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 589);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboLingua);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mnuBarDomande);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaDomandeLS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Domande Lingua Straniera";
            this.Load += new System.EventHandler(this.frmImpostaDomandeLS_Load);
            this.mnuBarDomande.ResumeLayout(false);
            this.mnuBarDomande.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).EndInit();
            this.mnuBarRisposte.ResumeLayout(false);
            this.mnuBarRisposte.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip mnuBarDomande;
        private System.Windows.Forms.ToolStripButton btnNuovaDomanda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEliminaDomanda;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvRisposte;
        private System.Windows.Forms.ToolStrip mnuBarRisposte;
        private System.Windows.Forms.ToolStripButton btnNuovaRisposta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnEliminaRisposta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDomande;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ComboBox cboLingua;
        private System.Windows.Forms.Label label1;
    }
}
