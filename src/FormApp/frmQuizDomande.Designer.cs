namespace NCCQuiz.FormApp
{
    partial class frmQuizDomande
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
            this.gpDomande = new System.Windows.Forms.GroupBox();
            this.dgvDomande = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnVerificaRisposte = new System.Windows.Forms.Button();
            this.btnIniziaQuiz = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtNRisposteErrate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNRisposteEsatte = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpRisposte = new System.Windows.Forms.GroupBox();
            this.dgvRisposte = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvTrend = new System.Windows.Forms.DataGridView();
            this.gpDomande.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpRisposte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrend)).BeginInit();
            this.SuspendLayout();
            // 
            // gpDomande
            // 
            this.gpDomande.Controls.Add(this.dgvDomande);
            this.gpDomande.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpDomande.Location = new System.Drawing.Point(4, 2);
            this.gpDomande.Name = "gpDomande";
            this.gpDomande.Size = new System.Drawing.Size(560, 560);
            this.gpDomande.TabIndex = 0;
            this.gpDomande.TabStop = false;
            this.gpDomande.Text = "Seleziona una domanda per visualizzare le risposte";
            // 
            // dgvDomande
            // 
            this.dgvDomande.AllowUserToAddRows = false;
            this.dgvDomande.AllowUserToDeleteRows = false;
            this.dgvDomande.AllowUserToResizeRows = false;
            this.dgvDomande.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDomande.Location = new System.Drawing.Point(6, 19);
            this.dgvDomande.MultiSelect = false;
            this.dgvDomande.Name = "dgvDomande";
            this.dgvDomande.ReadOnly = true;
            this.dgvDomande.RowHeadersWidth = 25;
            this.dgvDomande.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDomande.RowTemplate.Height = 43;
            this.dgvDomande.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDomande.Size = new System.Drawing.Size(548, 533);
            this.dgvDomande.TabIndex = 0;
            this.dgvDomande.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDomande_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnVerificaRisposte);
            this.groupBox1.Controls.Add(this.btnIniziaQuiz);
            this.groupBox1.Location = new System.Drawing.Point(570, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 108);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnVerificaRisposte
            // 
            this.btnVerificaRisposte.Enabled = false;
            this.btnVerificaRisposte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerificaRisposte.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerificaRisposte.Image = global::NCCQuiz.Properties.Resources.Check;
            this.btnVerificaRisposte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerificaRisposte.Location = new System.Drawing.Point(10, 64);
            this.btnVerificaRisposte.Name = "btnVerificaRisposte";
            this.btnVerificaRisposte.Size = new System.Drawing.Size(170, 36);
            this.btnVerificaRisposte.TabIndex = 1;
            this.btnVerificaRisposte.Text = "Verifica Risposte";
            this.btnVerificaRisposte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerificaRisposte.UseVisualStyleBackColor = true;
            this.btnVerificaRisposte.Click += new System.EventHandler(this.btnVerificaRisposte_Click);
            // 
            // btnIniziaQuiz
            // 
            this.btnIniziaQuiz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIniziaQuiz.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIniziaQuiz.Image = global::NCCQuiz.Properties.Resources.Start;
            this.btnIniziaQuiz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIniziaQuiz.Location = new System.Drawing.Point(10, 21);
            this.btnIniziaQuiz.Name = "btnIniziaQuiz";
            this.btnIniziaQuiz.Size = new System.Drawing.Size(170, 37);
            this.btnIniziaQuiz.TabIndex = 0;
            this.btnIniziaQuiz.Text = "Inizia Quiz";
            this.btnIniziaQuiz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIniziaQuiz.UseVisualStyleBackColor = true;
            this.btnIniziaQuiz.Click += new System.EventHandler(this.btnIniziaQuiz_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtNRisposteErrate);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtNRisposteEsatte);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(826, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 108);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Risultati";
            // 
            // txtNRisposteErrate
            // 
            this.txtNRisposteErrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNRisposteErrate.Location = new System.Drawing.Point(150, 64);
            this.txtNRisposteErrate.Name = "txtNRisposteErrate";
            this.txtNRisposteErrate.ReadOnly = true;
            this.txtNRisposteErrate.Size = new System.Drawing.Size(44, 26);
            this.txtNRisposteErrate.TabIndex = 3;
            this.txtNRisposteErrate.Text = "0";
            this.txtNRisposteErrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Risposte Errate :";
            // 
            // txtNRisposteEsatte
            // 
            this.txtNRisposteEsatte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNRisposteEsatte.Location = new System.Drawing.Point(150, 28);
            this.txtNRisposteEsatte.Name = "txtNRisposteEsatte";
            this.txtNRisposteEsatte.ReadOnly = true;
            this.txtNRisposteEsatte.Size = new System.Drawing.Size(44, 26);
            this.txtNRisposteEsatte.TabIndex = 1;
            this.txtNRisposteEsatte.Text = "0";
            this.txtNRisposteEsatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Risposte Esatte :";
            // 
            // gpRisposte
            // 
            this.gpRisposte.Controls.Add(this.dgvRisposte);
            this.gpRisposte.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpRisposte.Location = new System.Drawing.Point(570, 116);
            this.gpRisposte.Name = "gpRisposte";
            this.gpRisposte.Size = new System.Drawing.Size(502, 256);
            this.gpRisposte.TabIndex = 3;
            this.gpRisposte.TabStop = false;
            this.gpRisposte.Text = "Seleziona una risposta";
            // 
            // dgvRisposte
            // 
            this.dgvRisposte.AllowUserToAddRows = false;
            this.dgvRisposte.AllowUserToDeleteRows = false;
            this.dgvRisposte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRisposte.Enabled = false;
            this.dgvRisposte.Location = new System.Drawing.Point(10, 23);
            this.dgvRisposte.MultiSelect = false;
            this.dgvRisposte.Name = "dgvRisposte";
            this.dgvRisposte.RowHeadersWidth = 25;
            this.dgvRisposte.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRisposte.RowTemplate.Height = 60;
            this.dgvRisposte.Size = new System.Drawing.Size(482, 222);
            this.dgvRisposte.TabIndex = 0;
            this.dgvRisposte.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRisposte_CellValueChanged);
            this.dgvRisposte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRisposte_CellClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvTrend);
            this.groupBox5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(570, 378);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(502, 184);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Trend";
            // 
            // dgvTrend
            // 
            this.dgvTrend.AllowUserToAddRows = false;
            this.dgvTrend.AllowUserToDeleteRows = false;
            this.dgvTrend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrend.Location = new System.Drawing.Point(10, 23);
            this.dgvTrend.MultiSelect = false;
            this.dgvTrend.Name = "dgvTrend";
            this.dgvTrend.ReadOnly = true;
            this.dgvTrend.RowHeadersWidth = 25;
            this.dgvTrend.RowTemplate.Height = 25;
            this.dgvTrend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTrend.Size = new System.Drawing.Size(482, 150);
            this.dgvTrend.TabIndex = 0;
            // 
            // frmQuizDomande
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 566);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.gpRisposte);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpDomande);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuizDomande";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quiz Domande";
            this.Load += new System.EventHandler(this.frmQuizDomande_Load);
            this.gpDomande.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gpRisposte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpDomande;
        private System.Windows.Forms.DataGridView dgvDomande;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnIniziaQuiz;
        private System.Windows.Forms.Button btnVerificaRisposte;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtNRisposteErrate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNRisposteEsatte;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gpRisposte;
        private System.Windows.Forms.DataGridView dgvRisposte;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView dgvTrend;
    }
}
