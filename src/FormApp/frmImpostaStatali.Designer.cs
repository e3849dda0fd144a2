namespace NCCQuiz.FormApp
{
    partial class frmImpostaStatali
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grdComuniDisponibili = new System.Windows.Forms.DataGridView();
            this.txtFilterComune = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grdComuniImpostati = new System.Windows.Forms.DataGridView();
            this.btnRemoveComune = new System.Windows.Forms.Button();
            this.btnAddComune = new System.Windows.Forms.Button();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grdVieImpostate = new System.Windows.Forms.DataGridView();
            this.btnRemoveVia = new System.Windows.Forms.Button();
            this.btnAddVia = new System.Windows.Forms.Button();
            this.grdVieDisponibili = new System.Windows.Forms.DataGridView();
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.lblstatale = new System.Windows.Forms.Label();
            this.cboStatali = new System.Windows.Forms.ComboBox();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniDisponibili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniImpostati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).BeginInit();
            this.gpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpBody
            // 
            this.gpBody.Controls.Add(this.label2);
            this.gpBody.Controls.Add(this.grdComuniDisponibili);
            this.gpBody.Controls.Add(this.txtFilterComune);
            this.gpBody.Controls.Add(this.label4);
            this.gpBody.Controls.Add(this.label3);
            this.gpBody.Controls.Add(this.grdComuniImpostati);
            this.gpBody.Controls.Add(this.btnRemoveComune);
            this.gpBody.Controls.Add(this.btnAddComune);
            this.gpBody.Controls.Add(this.txtFilter);
            this.gpBody.Controls.Add(this.lblFilter);
            this.gpBody.Controls.Add(this.grdVieImpostate);
            this.gpBody.Controls.Add(this.btnRemoveVia);
            this.gpBody.Controls.Add(this.btnAddVia);
            this.gpBody.Controls.Add(this.grdVieDisponibili);
            this.gpBody.Location = new System.Drawing.Point(4, 74);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(836, 532);
            this.gpBody.TabIndex = 3;
            this.gpBody.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(435, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Dove Inizia :";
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
            this.grdComuniDisponibili.TabIndex = 20;
            // 
            // txtFilterComune
            // 
            this.txtFilterComune.Location = new System.Drawing.Point(77, 233);
            this.txtFilterComune.Name = "txtFilterComune";
            this.txtFilterComune.Size = new System.Drawing.Size(323, 22);
            this.txtFilterComune.TabIndex = 19;
            this.txtFilterComune.TextChanged += new System.EventHandler(this.txtFilterComune_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 236);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "Comune : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(435, 236);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "Comuni";
            // 
            // grdComuniImpostati
            // 
            this.grdComuniImpostati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdComuniImpostati.Location = new System.Drawing.Point(433, 264);
            this.grdComuniImpostati.MultiSelect = false;
            this.grdComuniImpostati.Name = "grdComuniImpostati";
            this.grdComuniImpostati.ReadOnly = true;
            this.grdComuniImpostati.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdComuniImpostati.Size = new System.Drawing.Size(389, 258);
            this.grdComuniImpostati.TabIndex = 16;
            // 
            // btnRemoveComune
            // 
            this.btnRemoveComune.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveComune.Location = new System.Drawing.Point(405, 390);
            this.btnRemoveComune.Name = "btnRemoveComune";
            this.btnRemoveComune.Size = new System.Drawing.Size(22, 134);
            this.btnRemoveComune.TabIndex = 15;
            this.btnRemoveComune.Text = "<";
            this.btnRemoveComune.UseVisualStyleBackColor = true;
            this.btnRemoveComune.Click += new System.EventHandler(this.btnRemoveComune_Click);
            // 
            // btnAddComune
            // 
            this.btnAddComune.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddComune.Location = new System.Drawing.Point(406, 264);
            this.btnAddComune.Name = "btnAddComune";
            this.btnAddComune.Size = new System.Drawing.Size(22, 120);
            this.btnAddComune.TabIndex = 14;
            this.btnAddComune.Text = ">";
            this.btnAddComune.UseVisualStyleBackColor = true;
            this.btnAddComune.Click += new System.EventHandler(this.btnAddComune_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(77, 19);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(324, 22);
            this.txtFilter.TabIndex = 5;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(16, 23);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(61, 14);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene :";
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
            // btnRemoveVia
            // 
            this.btnRemoveVia.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveVia.Location = new System.Drawing.Point(407, 142);
            this.btnRemoveVia.Name = "btnRemoveVia";
            this.btnRemoveVia.Size = new System.Drawing.Size(22, 70);
            this.btnRemoveVia.TabIndex = 2;
            this.btnRemoveVia.Text = "<";
            this.btnRemoveVia.UseVisualStyleBackColor = true;
            this.btnRemoveVia.Click += new System.EventHandler(this.btnRemoveVia_Click);
            // 
            // btnAddVia
            // 
            this.btnAddVia.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddVia.Location = new System.Drawing.Point(407, 55);
            this.btnAddVia.Name = "btnAddVia";
            this.btnAddVia.Size = new System.Drawing.Size(22, 70);
            this.btnAddVia.TabIndex = 1;
            this.btnAddVia.Text = ">";
            this.btnAddVia.UseVisualStyleBackColor = true;
            this.btnAddVia.Click += new System.EventHandler(this.btnAddVia_Click);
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
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.lblstatale);
            this.gpHeader.Controls.Add(this.cboStatali);
            this.gpHeader.Location = new System.Drawing.Point(4, 1);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(836, 67);
            this.gpHeader.TabIndex = 2;
            this.gpHeader.TabStop = false;
            // 
            // lblstatale
            // 
            this.lblstatale.AutoSize = true;
            this.lblstatale.Location = new System.Drawing.Point(9, 25);
            this.lblstatale.Name = "lblstatale";
            this.lblstatale.Size = new System.Drawing.Size(52, 14);
            this.lblstatale.TabIndex = 1;
            this.lblstatale.Text = "Statale :";
            // 
            // cboStatali
            // 
            this.cboStatali.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatali.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatali.FormattingEnabled = true;
            this.cboStatali.Location = new System.Drawing.Point(77, 22);
            this.cboStatali.Name = "cboStatali";
            this.cboStatali.Size = new System.Drawing.Size(324, 22);
            this.cboStatali.TabIndex = 0;
            this.cboStatali.SelectedIndexChanged += new System.EventHandler(this.cboStatali_SelectedIndexChanged);
            // 
            // frmImpostaStatali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 610);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaStatali";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Statali";
            this.Load += new System.EventHandler(this.frmImpostaStatali_Load);
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniDisponibili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComuniImpostati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).EndInit();
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpBody;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.DataGridView grdVieImpostate;
        private System.Windows.Forms.Button btnRemoveVia;
        private System.Windows.Forms.Button btnAddVia;
        private System.Windows.Forms.DataGridView grdVieDisponibili;
        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Label lblstatale;
        private System.Windows.Forms.ComboBox cboStatali;
        private System.Windows.Forms.DataGridView grdComuniDisponibili;
        private System.Windows.Forms.TextBox txtFilterComune;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdComuniImpostati;
        private System.Windows.Forms.Button btnRemoveComune;
        private System.Windows.Forms.Button btnAddComune;
        private System.Windows.Forms.Label label2;
    }
}
