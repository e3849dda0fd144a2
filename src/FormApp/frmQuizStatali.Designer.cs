namespace NCCQuiz.FormApp
{
    partial class frmQuizStatali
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
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboStatali = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTempo = new System.Windows.Forms.TextBox();
            this.lblTempo = new System.Windows.Forms.Label();
            this.lblInizio = new System.Windows.Forms.Label();
            this.txtInizio = new System.Windows.Forms.TextBox();
            this.btnVerificaRisposte = new System.Windows.Forms.Button();
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grdVieImpostate = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdVieDisponibili = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFilterComune = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grdComuniImpostati = new System.Windows.Forms.DataGridView();
            this.btnRemoveComune = new System.Windows.Forms.Button();
            this.btnAddComune = new System.Windows.Forms.Button();
            this.grdComuniDisponibili = new System.Windows.Forms.DataGridView();
            this.gpHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniImpostati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniDisponibili)).BeginInit();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.label1);
            this.gpHeader.Controls.Add(this.cboStatali);
            this.gpHeader.Location = new System.Drawing.Point(2, 3);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(836, 58);
            this.gpHeader.TabIndex = 5;
            this.gpHeader.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seleziona Una Statale:";
            // 
            // cboStatali
            // 
            this.cboStatali.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatali.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatali.FormattingEnabled = true;
            this.cboStatali.Location = new System.Drawing.Point(152, 18);
            this.cboStatali.Name = "cboStatali";
            this.cboStatali.Size = new System.Drawing.Size(377, 22);
            this.cboStatali.TabIndex = 0;
            this.cboStatali.SelectedIndexChanged += new System.EventHandler(this.cboStatali_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTempo);
            this.groupBox1.Controls.Add(this.lblTempo);
            this.groupBox1.Controls.Add(this.lblInizio);
            this.groupBox1.Controls.Add(this.txtInizio);
            this.groupBox1.Controls.Add(this.btnVerificaRisposte);
            this.groupBox1.Location = new System.Drawing.Point(2, 600);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(836, 58);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // txtTempo
            // 
            this.txtTempo.Location = new System.Drawing.Point(286, 22);
            this.txtTempo.Name = "txtTempo";
            this.txtTempo.ReadOnly = true;
            this.txtTempo.Size = new System.Drawing.Size(165, 22);
            this.txtTempo.TabIndex = 7;
            this.txtTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = true;
            this.lblTempo.Location = new System.Drawing.Point(224, 25);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(52, 14);
            this.lblTempo.TabIndex = 6;
            this.lblTempo.Text = "Tempo : ";
            // 
            // lblInizio
            // 
            this.lblInizio.AutoSize = true;
            this.lblInizio.Location = new System.Drawing.Point(10, 25);
            this.lblInizio.Name = "lblInizio";
            this.lblInizio.Size = new System.Drawing.Size(47, 14);
            this.lblInizio.TabIndex = 5;
            this.lblInizio.Text = "Inizio : ";
            // 
            // txtInizio
            // 
            this.txtInizio.Location = new System.Drawing.Point(67, 22);
            this.txtInizio.Name = "txtInizio";
            this.txtInizio.ReadOnly = true;
            this.txtInizio.Size = new System.Drawing.Size(135, 22);
            this.txtInizio.TabIndex = 1;
            // 
            // btnVerificaRisposte
            // 
            this.btnVerificaRisposte.Location = new System.Drawing.Point(657, 22);
            this.btnVerificaRisposte.Name = "btnVerificaRisposte";
            this.btnVerificaRisposte.Size = new System.Drawing.Size(166, 27);
            this.btnVerificaRisposte.TabIndex = 0;
            this.btnVerificaRisposte.Text = "Verifica Risposte";
            this.btnVerificaRisposte.UseVisualStyleBackColor = true;
            this.btnVerificaRisposte.Click += new System.EventHandler(this.btnVerificaRisposte_Click);
            // 
            // gpBody
            // 
            this.gpBody.Controls.Add(this.label3);
            this.gpBody.Controls.Add(this.txtFilterComune);
            this.gpBody.Controls.Add(this.label4);
            this.gpBody.Controls.Add(this.grdComuniImpostati);
            this.gpBody.Controls.Add(this.btnRemoveComune);
            this.gpBody.Controls.Add(this.btnAddComune);
            this.gpBody.Controls.Add(this.grdComuniDisponibili);
            this.gpBody.Controls.Add(this.label2);
            this.gpBody.Controls.Add(this.txtFilter);
            this.gpBody.Controls.Add(this.lblFilter);
            this.gpBody.Controls.Add(this.grdVieImpostate);
            this.gpBody.Controls.Add(this.btnRemove);
            this.gpBody.Controls.Add(this.btnAdd);
            this.gpBody.Controls.Add(this.grdVieDisponibili);
            this.gpBody.Location = new System.Drawing.Point(2, 66);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(836, 532);
            this.gpBody.TabIndex = 7;
            this.gpBody.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(432, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Dove Inizia :";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(90, 19);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(311, 22);
            this.txtFilter.TabIndex = 5;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(10, 23);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(64, 14);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene : ";
            // 
            // grdVieImpostate
            // 
            this.grdVieImpostate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieImpostate.Location = new System.Drawing.Point(435, 55);
            this.grdVieImpostate.MultiSelect = false;
            this.grdVieImpostate.Name = "grdVieImpostate";
            this.grdVieImpostate.ReadOnly = true;
            this.grdVieImpostate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieImpostate.Size = new System.Drawing.Size(389, 157);
            this.grdVieImpostate.TabIndex = 3;
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(407, 142);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(22, 70);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(407, 55);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(22, 70);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdVieDisponibili
            // 
            this.grdVieDisponibili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieDisponibili.Location = new System.Drawing.Point(12, 55);
            this.grdVieDisponibili.MultiSelect = false;
            this.grdVieDisponibili.Name = "grdVieDisponibili";
            this.grdVieDisponibili.ReadOnly = true;
            this.grdVieDisponibili.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdVieDisponibili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieDisponibili.Size = new System.Drawing.Size(389, 157);
            this.grdVieDisponibili.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(432, 236);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(190, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "Comuni attraversati (in ordine) :";
            // 
            // txtFilterComune
            // 
            this.txtFilterComune.Location = new System.Drawing.Point(90, 233);
            this.txtFilterComune.Name = "txtFilterComune";
            this.txtFilterComune.Size = new System.Drawing.Size(311, 22);
            this.txtFilterComune.TabIndex = 12;
            this.txtFilterComune.TextChanged += new System.EventHandler(this.txtFilterComune_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 236);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "Comune : ";
            // 
            // grdComuniImpostati
            // 
            this.grdComuniImpostati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdComuniImpostati.Location = new System.Drawing.Point(435, 264);
            this.grdComuniImpostati.MultiSelect = false;
            this.grdComuniImpostati.Name = "grdComuniImpostati";
            this.grdComuniImpostati.ReadOnly = true;
            this.grdComuniImpostati.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdComuniImpostati.Size = new System.Drawing.Size(389, 258);
            this.grdComuniImpostati.TabIndex = 10;
            // 
            // btnRemoveComune
            // 
            this.btnRemoveComune.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveComune.Location = new System.Drawing.Point(407, 390);
            this.btnRemoveComune.Name = "btnRemoveComune";
            this.btnRemoveComune.Size = new System.Drawing.Size(22, 132);
            this.btnRemoveComune.TabIndex = 9;
            this.btnRemoveComune.Text = "<";
            this.btnRemoveComune.UseVisualStyleBackColor = true;
            this.btnRemoveComune.Click += new System.EventHandler(this.btnRemoveComune_Click);
            // 
            // btnAddComune
            // 
            this.btnAddComune.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddComune.Location = new System.Drawing.Point(407, 264);
            this.btnAddComune.Name = "btnAddComune";
            this.btnAddComune.Size = new System.Drawing.Size(22, 120);
            this.btnAddComune.TabIndex = 8;
            this.btnAddComune.Text = ">";
            this.btnAddComune.UseVisualStyleBackColor = true;
            this.btnAddComune.Click += new System.EventHandler(this.btnAddComune_Click);
            // 
            // grdComuniDisponibili
            // 
            this.grdComuniDisponibili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdComuniDisponibili.Location = new System.Drawing.Point(12, 264);
            this.grdComuniDisponibili.MultiSelect = false;
            this.grdComuniDisponibili.Name = "grdComuniDisponibili";
            this.grdComuniDisponibili.ReadOnly = true;
            this.grdComuniDisponibili.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdComuniDisponibili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdComuniDisponibili.Size = new System.Drawing.Size(389, 258);
            this.grdComuniDisponibili.TabIndex = 7;
            // 
            // frmQuizStatali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 662);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmQuizStatali";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quiz Statali";
            this.Load += new System.EventHandler(this.frmQuizStatali_Load);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniImpostati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniDisponibili)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboStatali;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTempo;
        private System.Windows.Forms.Label lblTempo;
        private System.Windows.Forms.Label lblInizio;
        private System.Windows.Forms.TextBox txtInizio;
        private System.Windows.Forms.Button btnVerificaRisposte;
        private System.Windows.Forms.GroupBox gpBody;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.DataGridView grdVieImpostate;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdVieDisponibili;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFilterComune;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView grdComuniImpostati;
        private System.Windows.Forms.Button btnRemoveComune;
        private System.Windows.Forms.Button btnAddComune;
        private System.Windows.Forms.DataGridView grdComuniDisponibili;
    }
}
