namespace NCCQuiz.FormApp
{
    partial class frmQuizPercorsi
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
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.btnPercorsoEsatto = new System.Windows.Forms.Button();
            this.btnMappaPercorso = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPercorsi = new System.Windows.Forms.ComboBox();
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.btnMappa = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grdVieImpostate = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdVieDisponibili = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTempo = new System.Windows.Forms.TextBox();
            this.lblTempo = new System.Windows.Forms.Label();
            this.lblInizio = new System.Windows.Forms.Label();
            this.txtInizio = new System.Windows.Forms.TextBox();
            this.btnVerificaRisposte = new System.Windows.Forms.Button();
            this.gpHeader.SuspendLayout();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.btnPercorsoEsatto);
            this.gpHeader.Controls.Add(this.btnMappaPercorso);
            this.gpHeader.Controls.Add(this.label1);
            this.gpHeader.Controls.Add(this.cboPercorsi);
            this.gpHeader.Location = new System.Drawing.Point(2, 3);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(1145, 54);
            this.gpHeader.TabIndex = 1;
            this.gpHeader.TabStop = false;
            // 
            // btnPercorsoEsatto
            // 
            this.btnPercorsoEsatto.Image = global::NCCQuiz.Properties.Resources.Check;
            this.btnPercorsoEsatto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPercorsoEsatto.Location = new System.Drawing.Point(988, 15);
            this.btnPercorsoEsatto.Name = "btnPercorsoEsatto";
            this.btnPercorsoEsatto.Size = new System.Drawing.Size(147, 31);
            this.btnPercorsoEsatto.TabIndex = 8;
            this.btnPercorsoEsatto.Text = "Visualizza Percorso";
            this.btnPercorsoEsatto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPercorsoEsatto.UseVisualStyleBackColor = true;
            this.btnPercorsoEsatto.Click += new System.EventHandler(this.btnPercorsoEsatto_Click);
            // 
            // btnMappaPercorso
            // 
            this.btnMappaPercorso.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappaPercorso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappaPercorso.Location = new System.Drawing.Point(840, 16);
            this.btnMappaPercorso.Name = "btnMappaPercorso";
            this.btnMappaPercorso.Size = new System.Drawing.Size(132, 31);
            this.btnMappaPercorso.TabIndex = 7;
            this.btnMappaPercorso.Text = "Visualizza Mappa";
            this.btnMappaPercorso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappaPercorso.UseVisualStyleBackColor = true;
            this.btnMappaPercorso.Click += new System.EventHandler(this.btnMappaPercorso_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seleziona Un Percorso:";
            // 
            // cboPercorsi
            // 
            this.cboPercorsi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPercorsi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPercorsi.FormattingEnabled = true;
            this.cboPercorsi.Location = new System.Drawing.Point(196, 17);
            this.cboPercorsi.Name = "cboPercorsi";
            this.cboPercorsi.Size = new System.Drawing.Size(414, 29);
            this.cboPercorsi.TabIndex = 0;
            this.cboPercorsi.SelectedIndexChanged += new System.EventHandler(this.cboPercorsi_SelectedIndexChanged);
            // 
            // gpBody
            // 
            this.gpBody.Controls.Add(this.btnMappa);
            this.gpBody.Controls.Add(this.label2);
            this.gpBody.Controls.Add(this.txtFilter);
            this.gpBody.Controls.Add(this.lblFilter);
            this.gpBody.Controls.Add(this.grdVieImpostate);
            this.gpBody.Controls.Add(this.btnRemove);
            this.gpBody.Controls.Add(this.btnAdd);
            this.gpBody.Controls.Add(this.grdVieDisponibili);
            this.gpBody.Location = new System.Drawing.Point(2, 63);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(1145, 571);
            this.gpBody.TabIndex = 2;
            this.gpBody.TabStop = false;
            // 
            // btnMappa
            // 
            this.btnMappa.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappa.Location = new System.Drawing.Point(869, 17);
            this.btnMappa.Name = "btnMappa";
            this.btnMappa.Size = new System.Drawing.Size(267, 29);
            this.btnMappa.TabIndex = 6;
            this.btnMappa.Text = "Visualizza Mappa + Street View";
            this.btnMappa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappa.UseVisualStyleBackColor = true;
            this.btnMappa.Click += new System.EventHandler(this.btnMappa_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(621, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 21);
            this.label2.TabIndex = 6;
            this.label2.Text = "Verifica il tuo percorso >";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(96, 18);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(489, 28);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(10, 21);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(84, 21);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene : ";
            // 
            // grdVieImpostate
            // 
            this.grdVieImpostate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieImpostate.Location = new System.Drawing.Point(624, 51);
            this.grdVieImpostate.MultiSelect = false;
            this.grdVieImpostate.Name = "grdVieImpostate";
            this.grdVieImpostate.ReadOnly = true;
            this.grdVieImpostate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieImpostate.Size = new System.Drawing.Size(512, 514);
            this.grdVieImpostate.TabIndex = 5;
            this.grdVieImpostate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdVieImpostate_CellDoubleClick);
            this.grdVieImpostate.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdVieImpostate_RowEnter);
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(589, 375);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 191);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(591, 51);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(29, 180);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdVieDisponibili
            // 
            this.grdVieDisponibili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieDisponibili.Location = new System.Drawing.Point(13, 52);
            this.grdVieDisponibili.MultiSelect = false;
            this.grdVieDisponibili.Name = "grdVieDisponibili";
            this.grdVieDisponibili.ReadOnly = true;
            this.grdVieDisponibili.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdVieDisponibili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieDisponibili.Size = new System.Drawing.Size(572, 514);
            this.grdVieDisponibili.TabIndex = 2;
            this.grdVieDisponibili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVieDisponibili_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTempo);
            this.groupBox1.Controls.Add(this.lblTempo);
            this.groupBox1.Controls.Add(this.lblInizio);
            this.groupBox1.Controls.Add(this.txtInizio);
            this.groupBox1.Controls.Add(this.btnVerificaRisposte);
            this.groupBox1.Location = new System.Drawing.Point(2, 635);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1145, 59);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // txtTempo
            // 
            this.txtTempo.Location = new System.Drawing.Point(306, 20);
            this.txtTempo.Name = "txtTempo";
            this.txtTempo.ReadOnly = true;
            this.txtTempo.Size = new System.Drawing.Size(115, 28);
            this.txtTempo.TabIndex = 7;
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = true;
            this.lblTempo.Location = new System.Drawing.Point(234, 23);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(69, 21);
            this.lblTempo.TabIndex = 6;
            this.lblTempo.Text = "Tempo : ";
            // 
            // lblInizio
            // 
            this.lblInizio.AutoSize = true;
            this.lblInizio.Location = new System.Drawing.Point(10, 23);
            this.lblInizio.Name = "lblInizio";
            this.lblInizio.Size = new System.Drawing.Size(60, 21);
            this.lblInizio.TabIndex = 5;
            this.lblInizio.Text = "Inizio : ";
            // 
            // txtInizio
            // 
            this.txtInizio.Location = new System.Drawing.Point(77, 20);
            this.txtInizio.Name = "txtInizio";
            this.txtInizio.ReadOnly = true;
            this.txtInizio.Size = new System.Drawing.Size(135, 28);
            this.txtInizio.TabIndex = 1;
            // 
            // btnVerificaRisposte
            // 
            this.btnVerificaRisposte.Location = new System.Drawing.Point(969, 20);
            this.btnVerificaRisposte.Name = "btnVerificaRisposte";
            this.btnVerificaRisposte.Size = new System.Drawing.Size(166, 33);
            this.btnVerificaRisposte.TabIndex = 0;
            this.btnVerificaRisposte.Text = "Verifica Risposte";
            this.btnVerificaRisposte.UseVisualStyleBackColor = true;
            this.btnVerificaRisposte.Click += new System.EventHandler(this.btnVerificaRisposte_Click);
            // 
            // frmQuizPercorsi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 695);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuizPercorsi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quiz Percorsi";
            this.Load += new System.EventHandler(this.frmQuizPercorsi_Load);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPercorsi;
        private System.Windows.Forms.GroupBox gpBody;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.DataGridView grdVieImpostate;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdVieDisponibili;
        private System.Windows.Forms.Button btnMappa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnVerificaRisposte;
        private System.Windows.Forms.Label lblInizio;
        private System.Windows.Forms.TextBox txtInizio;
        private System.Windows.Forms.Label lblTempo;
        private System.Windows.Forms.TextBox txtTempo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnMappaPercorso;
        private System.Windows.Forms.Button btnPercorsoEsatto;
    }
}
