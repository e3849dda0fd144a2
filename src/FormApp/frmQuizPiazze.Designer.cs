namespace NCCQuiz.FormApp
{
    partial class frmQuizPiazze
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTempo = new System.Windows.Forms.TextBox();
            this.lblTempo = new System.Windows.Forms.Label();
            this.lblInizio = new System.Windows.Forms.Label();
            this.txtInizio = new System.Windows.Forms.TextBox();
            this.btnVerificaRisposte = new System.Windows.Forms.Button();
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.btnMappa = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grdVieImpostate = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdVieDisponibili = new System.Windows.Forms.DataGridView();
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.btnMappaConfluenze = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPiazze = new System.Windows.Forms.ComboBox();
            this.btnVisualizzaConfluenze = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).BeginInit();
            this.gpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTempo);
            this.groupBox1.Controls.Add(this.lblTempo);
            this.groupBox1.Controls.Add(this.lblInizio);
            this.groupBox1.Controls.Add(this.txtInizio);
            this.groupBox1.Controls.Add(this.btnVerificaRisposte);
            this.groupBox1.Location = new System.Drawing.Point(2, 536);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(836, 58);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // txtTempo
            // 
            this.txtTempo.Location = new System.Drawing.Point(286, 22);
            this.txtTempo.Name = "txtTempo";
            this.txtTempo.ReadOnly = true;
            this.txtTempo.Size = new System.Drawing.Size(115, 26);
            this.txtTempo.TabIndex = 7;
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = true;
            this.lblTempo.Location = new System.Drawing.Point(224, 25);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(60, 18);
            this.lblTempo.TabIndex = 6;
            this.lblTempo.Text = "Tempo : ";
            // 
            // lblInizio
            // 
            this.lblInizio.AutoSize = true;
            this.lblInizio.Location = new System.Drawing.Point(10, 25);
            this.lblInizio.Name = "lblInizio";
            this.lblInizio.Size = new System.Drawing.Size(52, 18);
            this.lblInizio.TabIndex = 5;
            this.lblInizio.Text = "Inizio : ";
            // 
            // txtInizio
            // 
            this.txtInizio.Location = new System.Drawing.Point(67, 22);
            this.txtInizio.Name = "txtInizio";
            this.txtInizio.ReadOnly = true;
            this.txtInizio.Size = new System.Drawing.Size(135, 26);
            this.txtInizio.TabIndex = 1;
            // 
            // btnVerificaRisposte
            // 
            this.btnVerificaRisposte.Location = new System.Drawing.Point(657, 22);
            this.btnVerificaRisposte.Name = "btnVerificaRisposte";
            this.btnVerificaRisposte.Size = new System.Drawing.Size(166, 27);
            this.btnVerificaRisposte.TabIndex = 8;
            this.btnVerificaRisposte.Text = "Verifica Risposte";
            this.btnVerificaRisposte.UseVisualStyleBackColor = true;
            this.btnVerificaRisposte.Click += new System.EventHandler(this.btnVerificaRisposte_Click);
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
            this.gpBody.Location = new System.Drawing.Point(2, 68);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(836, 467);
            this.gpBody.TabIndex = 5;
            this.gpBody.TabStop = false;
            // 
            // btnMappa
            // 
            this.btnMappa.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappa.Location = new System.Drawing.Point(676, 19);
            this.btnMappa.Name = "btnMappa";
            this.btnMappa.Size = new System.Drawing.Size(147, 27);
            this.btnMappa.TabIndex = 6;
            this.btnMappa.Text = "Visualizza su Mappa";
            this.btnMappa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappa.UseVisualStyleBackColor = true;
            this.btnMappa.Click += new System.EventHandler(this.btnMappa_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(432, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 18);
            this.label2.TabIndex = 6;
            this.label2.Text = "Le tue risposte";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(90, 19);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(311, 26);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(10, 23);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(74, 18);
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
            this.grdVieImpostate.Size = new System.Drawing.Size(389, 406);
            this.grdVieImpostate.TabIndex = 5;
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(407, 255);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(22, 206);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(407, 55);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(22, 194);
            this.btnAdd.TabIndex = 3;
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
            this.grdVieDisponibili.Size = new System.Drawing.Size(389, 406);
            this.grdVieDisponibili.TabIndex = 2;
            this.grdVieDisponibili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVieDisponibili_KeyDown);
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.btnVisualizzaConfluenze);
            this.gpHeader.Controls.Add(this.btnMappaConfluenze);
            this.gpHeader.Controls.Add(this.label1);
            this.gpHeader.Controls.Add(this.cboPiazze);
            this.gpHeader.Location = new System.Drawing.Point(3, 3);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(836, 58);
            this.gpHeader.TabIndex = 4;
            this.gpHeader.TabStop = false;
            // 
            // btnMappaConfluenze
            // 
            this.btnMappaConfluenze.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappaConfluenze.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappaConfluenze.Location = new System.Drawing.Point(498, 17);
            this.btnMappaConfluenze.Name = "btnMappaConfluenze";
            this.btnMappaConfluenze.Size = new System.Drawing.Size(152, 27);
            this.btnMappaConfluenze.TabIndex = 7;
            this.btnMappaConfluenze.Text = "Visualizza su Mappa";
            this.btnMappaConfluenze.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappaConfluenze.UseVisualStyleBackColor = true;
            this.btnMappaConfluenze.Click += new System.EventHandler(this.btnMappaConfluenze_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seleziona Una Piazza:";
            // 
            // cboPiazze
            // 
            this.cboPiazze.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPiazze.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPiazze.FormattingEnabled = true;
            this.cboPiazze.Location = new System.Drawing.Point(152, 18);
            this.cboPiazze.Name = "cboPiazze";
            this.cboPiazze.Size = new System.Drawing.Size(333, 26);
            this.cboPiazze.TabIndex = 0;
            this.cboPiazze.SelectedIndexChanged += new System.EventHandler(this.cboPiazze_SelectedIndexChanged);
            // 
            // btnVisualizzaConfluenze
            // 
            this.btnVisualizzaConfluenze.Image = global::NCCQuiz.Properties.Resources.Check;
            this.btnVisualizzaConfluenze.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVisualizzaConfluenze.Location = new System.Drawing.Point(656, 17);
            this.btnVisualizzaConfluenze.Name = "btnVisualizzaConfluenze";
            this.btnVisualizzaConfluenze.Size = new System.Drawing.Size(166, 27);
            this.btnVisualizzaConfluenze.TabIndex = 8;
            this.btnVisualizzaConfluenze.Text = "Visualizza Confluenze";
            this.btnVisualizzaConfluenze.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVisualizzaConfluenze.UseVisualStyleBackColor = true;
            this.btnVisualizzaConfluenze.Click += new System.EventHandler(this.btnVisualizzaConfluenze_Click);
            // 
            // frmQuizPiazze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 599);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuizPiazze";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quiz Piazze";
            this.Load += new System.EventHandler(this.frmQuizPiazze_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).EndInit();
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Button btnMappa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPiazze;
        private System.Windows.Forms.Button btnMappaConfluenze;
        private System.Windows.Forms.Button btnVisualizzaConfluenze;
    }
}
