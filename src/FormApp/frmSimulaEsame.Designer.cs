namespace NCCQuiz.FormApp
{
    partial class frmSimulaEsame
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimulaEsame));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFine = new System.Windows.Forms.Button();
            this.txtDataOraFine = new System.Windows.Forms.TextBox();
            this.lblDataOraFine = new System.Windows.Forms.Label();
            this.txtDataOraInizio = new System.Windows.Forms.TextBox();
            this.lblDataOraInizio = new System.Windows.Forms.Label();
            this.btnIniziaSimulazione = new System.Windows.Forms.Button();
            this.gpDomande = new System.Windows.Forms.GroupBox();
            this.dgvDomande = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtEsito = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNRisposteErrate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNRisposteEsatte = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpRisposte = new System.Windows.Forms.GroupBox();
            this.dgvRisposte = new System.Windows.Forms.DataGridView();
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvTE = new System.Windows.Forms.DataGridView();
            this.txtCronometro = new System.Windows.Forms.TextBox();
            this.tmTimer = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.gpLingua = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboLingua = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.gpDomande.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.gpRisposte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTE)).BeginInit();
            this.gpLingua.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFine);
            this.groupBox1.Controls.Add(this.txtDataOraFine);
            this.groupBox1.Controls.Add(this.lblDataOraFine);
            this.groupBox1.Controls.Add(this.txtDataOraInizio);
            this.groupBox1.Controls.Add(this.lblDataOraInizio);
            this.groupBox1.Controls.Add(this.btnIniziaSimulazione);
            this.groupBox1.Location = new System.Drawing.Point(734, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnFine
            // 
            this.btnFine.Enabled = false;
            this.btnFine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFine.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFine.Image = global::NCCQuiz.Properties.Resources.Stop1;
            this.btnFine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFine.Location = new System.Drawing.Point(10, 64);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(132, 36);
            this.btnFine.TabIndex = 9;
            this.btnFine.Text = "Stop Esame";
            this.btnFine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFine.UseVisualStyleBackColor = true;
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // txtDataOraFine
            // 
            this.txtDataOraFine.Location = new System.Drawing.Point(268, 69);
            this.txtDataOraFine.Name = "txtDataOraFine";
            this.txtDataOraFine.ReadOnly = true;
            this.txtDataOraFine.Size = new System.Drawing.Size(113, 26);
            this.txtDataOraFine.TabIndex = 8;
            this.txtDataOraFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDataOraFine
            // 
            this.lblDataOraFine.AutoSize = true;
            this.lblDataOraFine.Location = new System.Drawing.Point(160, 72);
            this.lblDataOraFine.Name = "lblDataOraFine";
            this.lblDataOraFine.Size = new System.Drawing.Size(98, 18);
            this.lblDataOraFine.TabIndex = 7;
            this.lblDataOraFine.Text = "Data Ora Fine :";
            // 
            // txtDataOraInizio
            // 
            this.txtDataOraInizio.Location = new System.Drawing.Point(268, 23);
            this.txtDataOraInizio.Name = "txtDataOraInizio";
            this.txtDataOraInizio.ReadOnly = true;
            this.txtDataOraInizio.Size = new System.Drawing.Size(113, 26);
            this.txtDataOraInizio.TabIndex = 6;
            this.txtDataOraInizio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDataOraInizio
            // 
            this.lblDataOraInizio.AutoSize = true;
            this.lblDataOraInizio.Location = new System.Drawing.Point(159, 26);
            this.lblDataOraInizio.Name = "lblDataOraInizio";
            this.lblDataOraInizio.Size = new System.Drawing.Size(105, 18);
            this.lblDataOraInizio.TabIndex = 5;
            this.lblDataOraInizio.Text = "Data Ora Inizio :";
            // 
            // btnIniziaSimulazione
            // 
            this.btnIniziaSimulazione.Enabled = false;
            this.btnIniziaSimulazione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIniziaSimulazione.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIniziaSimulazione.Image = global::NCCQuiz.Properties.Resources.Start;
            this.btnIniziaSimulazione.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIniziaSimulazione.Location = new System.Drawing.Point(10, 21);
            this.btnIniziaSimulazione.Name = "btnIniziaSimulazione";
            this.btnIniziaSimulazione.Size = new System.Drawing.Size(132, 37);
            this.btnIniziaSimulazione.TabIndex = 3;
            this.btnIniziaSimulazione.Text = "Inizia Esame";
            this.btnIniziaSimulazione.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIniziaSimulazione.UseVisualStyleBackColor = true;
            this.btnIniziaSimulazione.Click += new System.EventHandler(this.btnIniziaSimulazione_Click);
            // 
            // gpDomande
            // 
            this.gpDomande.Controls.Add(this.dgvDomande);
            this.gpDomande.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpDomande.Location = new System.Drawing.Point(4, 2);
            this.gpDomande.Name = "gpDomande";
            this.gpDomande.Size = new System.Drawing.Size(724, 653);
            this.gpDomande.TabIndex = 1;
            this.gpDomande.TabStop = false;
            this.gpDomande.Text = "Seleziona una domanda per visualizzare le risposte";
            // 
            // dgvDomande
            // 
            this.dgvDomande.AllowUserToAddRows = false;
            this.dgvDomande.AllowUserToDeleteRows = false;
            this.dgvDomande.AllowUserToResizeColumns = false;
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
            this.dgvDomande.Size = new System.Drawing.Size(712, 628);
            this.dgvDomande.TabIndex = 0;
            this.dgvDomande.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDomande_CellClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtEsito);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtNRisposteErrate);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtNRisposteEsatte);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(1130, 80);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 108);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Risultati";
            // 
            // txtEsito
            // 
            this.txtEsito.BackColor = System.Drawing.Color.PaleGreen;
            this.txtEsito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEsito.Location = new System.Drawing.Point(123, 78);
            this.txtEsito.Name = "txtEsito";
            this.txtEsito.ReadOnly = true;
            this.txtEsito.Size = new System.Drawing.Size(111, 26);
            this.txtEsito.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Esito :";
            // 
            // txtNRisposteErrate
            // 
            this.txtNRisposteErrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNRisposteErrate.Location = new System.Drawing.Point(190, 50);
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
            this.label2.Location = new System.Drawing.Point(7, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Risposte Errate :";
            // 
            // txtNRisposteEsatte
            // 
            this.txtNRisposteEsatte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNRisposteEsatte.Location = new System.Drawing.Point(190, 23);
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
            this.label1.Location = new System.Drawing.Point(7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Risposte Esatte :";
            // 
            // gpRisposte
            // 
            this.gpRisposte.Controls.Add(this.dgvRisposte);
            this.gpRisposte.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpRisposte.Location = new System.Drawing.Point(734, 200);
            this.gpRisposte.Name = "gpRisposte";
            this.gpRisposte.Size = new System.Drawing.Size(642, 252);
            this.gpRisposte.TabIndex = 3;
            this.gpRisposte.TabStop = false;
            this.gpRisposte.Text = "Seleziona una risposta";
            // 
            // dgvRisposte
            // 
            this.dgvRisposte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRisposte.Location = new System.Drawing.Point(10, 23);
            this.dgvRisposte.MultiSelect = false;
            this.dgvRisposte.Name = "dgvRisposte";
            this.dgvRisposte.RowHeadersWidth = 25;
            this.dgvRisposte.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRisposte.RowTemplate.Height = 60;
            this.dgvRisposte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRisposte.Size = new System.Drawing.Size(620, 215);
            this.dgvRisposte.TabIndex = 0;
            this.dgvRisposte.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRisposte_RowEnter);
            this.dgvRisposte.SelectionChanged += new System.EventHandler(this.dgvRisposte_SelectionChanged);
            // 
            // btnStampa
            // 
            this.btnStampa.AccessibleDescription = "<<<";
            this.btnStampa.Enabled = false;
            this.btnStampa.Image = global::NCCQuiz.Properties.Resources.Export3;
            this.btnStampa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStampa.Location = new System.Drawing.Point(1276, 458);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(100, 32);
            this.btnStampa.TabIndex = 4;
            this.btnStampa.Text = "Stampa";
            this.btnStampa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvTE);
            this.groupBox5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(735, 491);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(641, 164);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Trend";
            // 
            // dgvTE
            // 
            this.dgvTE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTE.Location = new System.Drawing.Point(15, 23);
            this.dgvTE.MultiSelect = false;
            this.dgvTE.Name = "dgvTE";
            this.dgvTE.ReadOnly = true;
            this.dgvTE.RowHeadersWidth = 25;
            this.dgvTE.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.dgvTE.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.dgvTE.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvTE.RowTemplate.Height = 25;
            this.dgvTE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTE.Size = new System.Drawing.Size(620, 135);
            this.dgvTE.TabIndex = 0;
            this.dgvTE.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTE_CellFormatting);
            this.dgvTE.SelectionChanged += new System.EventHandler(this.dgvTE_SelectionChanged);
            // 
            // txtCronometro
            // 
            this.txtCronometro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCronometro.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCronometro.Location = new System.Drawing.Point(807, 463);
            this.txtCronometro.Name = "txtCronometro";
            this.txtCronometro.ReadOnly = true;
            this.txtCronometro.Size = new System.Drawing.Size(93, 20);
            this.txtCronometro.TabIndex = 6;
            this.txtCronometro.Text = "...";
            this.txtCronometro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tmTimer
            // 
            this.tmTimer.Interval = 1000;
            this.tmTimer.Tick += new System.EventHandler(this.tmTimer_Tick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(741, 462);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "Tempo: ";
            // 
            // gpLingua
            // 
            this.gpLingua.Controls.Add(this.label5);
            this.gpLingua.Controls.Add(this.cboLingua);
            this.gpLingua.Location = new System.Drawing.Point(734, 2);
            this.gpLingua.Name = "gpLingua";
            this.gpLingua.Size = new System.Drawing.Size(642, 72);
            this.gpLingua.TabIndex = 8;
            this.gpLingua.TabStop = false;
            this.gpLingua.Text = "Seleziona Lingua";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 18);
            this.label5.TabIndex = 6;
            this.label5.Text = "Lingua :";
            // 
            // cboLingua
            // 
            this.cboLingua.FormattingEnabled = true;
            this.cboLingua.Location = new System.Drawing.Point(85, 30);
            this.cboLingua.Name = "cboLingua";
            this.cboLingua.Size = new System.Drawing.Size(545, 26);
            this.cboLingua.TabIndex = 0;
            this.cboLingua.SelectedIndexChanged += new System.EventHandler(this.cboLingua_SelectedIndexChanged);
            // 
            // frmSimulaEsame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1385, 658);
            this.Controls.Add(this.gpLingua);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCronometro);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btnStampa);
            this.Controls.Add(this.gpRisposte);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gpDomande);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSimulaEsame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Simulazione Esame";
            this.Load += new System.EventHandler(this.frmSimulaEsame_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpDomande.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDomande)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gpRisposte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRisposte)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTE)).EndInit();
            this.gpLingua.ResumeLayout(false);
            this.gpLingua.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnIniziaSimulazione;
        private System.Windows.Forms.TextBox txtDataOraInizio;
        private System.Windows.Forms.Label lblDataOraInizio;
        private System.Windows.Forms.TextBox txtDataOraFine;
        private System.Windows.Forms.Label lblDataOraFine;
        private System.Windows.Forms.Button btnFine;
        private System.Windows.Forms.GroupBox gpDomande;
        private System.Windows.Forms.DataGridView dgvDomande;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox gpRisposte;
        private System.Windows.Forms.DataGridView dgvRisposte;
        private System.Windows.Forms.TextBox txtEsito;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNRisposteErrate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNRisposteEsatte;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView dgvTE;
        private System.Windows.Forms.TextBox txtCronometro;
        private System.Windows.Forms.Timer tmTimer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gpLingua;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboLingua;
    }
}
