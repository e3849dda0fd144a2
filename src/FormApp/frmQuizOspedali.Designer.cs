namespace NCCQuiz.FormApp
{
    partial class frmQuizOspedali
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
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.btnMappa = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboOspedali = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTempo = new System.Windows.Forms.TextBox();
            this.lblTempo = new System.Windows.Forms.Label();
            this.lblInizio = new System.Windows.Forms.Label();
            this.txtInizio = new System.Windows.Forms.TextBox();
            this.btnVerificaRisposte = new System.Windows.Forms.Button();
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grdVieImpostateOS = new System.Windows.Forms.DataGridView();
            this.btnRemoveOS = new System.Windows.Forms.Button();
            this.btnAddOS = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grdVieImpostatePS = new System.Windows.Forms.DataGridView();
            this.btnRemovePS = new System.Windows.Forms.Button();
            this.btnAddPS = new System.Windows.Forms.Button();
            this.grdVieDisponibili = new System.Windows.Forms.DataGridView();
            this.gpHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostateOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostatePS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).BeginInit();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.btnMappa);
            this.gpHeader.Controls.Add(this.label1);
            this.gpHeader.Controls.Add(this.cboOspedali);
            this.gpHeader.Location = new System.Drawing.Point(7, 2);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(836, 58);
            this.gpHeader.TabIndex = 5;
            this.gpHeader.TabStop = false;
            // 
            // btnMappa
            // 
            this.btnMappa.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappa.Location = new System.Drawing.Point(535, 16);
            this.btnMappa.Name = "btnMappa";
            this.btnMappa.Size = new System.Drawing.Size(149, 27);
            this.btnMappa.TabIndex = 2;
            this.btnMappa.Text = "Visualizza su Mappa";
            this.btnMappa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappa.UseVisualStyleBackColor = true;
            this.btnMappa.Click += new System.EventHandler(this.btnMappa_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seleziona una struttura ospedaliera:";
            // 
            // cboOspedali
            // 
            this.cboOspedali.FormattingEnabled = true;
            this.cboOspedali.Location = new System.Drawing.Point(224, 18);
            this.cboOspedali.Name = "cboOspedali";
            this.cboOspedali.Size = new System.Drawing.Size(305, 22);
            this.cboOspedali.TabIndex = 0;
            this.cboOspedali.SelectedIndexChanged += new System.EventHandler(this.cboOspedali_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTempo);
            this.groupBox1.Controls.Add(this.lblTempo);
            this.groupBox1.Controls.Add(this.lblInizio);
            this.groupBox1.Controls.Add(this.txtInizio);
            this.groupBox1.Controls.Add(this.btnVerificaRisposte);
            this.groupBox1.Location = new System.Drawing.Point(7, 501);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(836, 54);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // txtTempo
            // 
            this.txtTempo.Location = new System.Drawing.Point(286, 20);
            this.txtTempo.Name = "txtTempo";
            this.txtTempo.ReadOnly = true;
            this.txtTempo.Size = new System.Drawing.Size(115, 22);
            this.txtTempo.TabIndex = 7;
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = true;
            this.lblTempo.Location = new System.Drawing.Point(224, 23);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(52, 14);
            this.lblTempo.TabIndex = 6;
            this.lblTempo.Text = "Tempo : ";
            // 
            // lblInizio
            // 
            this.lblInizio.AutoSize = true;
            this.lblInizio.Location = new System.Drawing.Point(10, 23);
            this.lblInizio.Name = "lblInizio";
            this.lblInizio.Size = new System.Drawing.Size(47, 14);
            this.lblInizio.TabIndex = 5;
            this.lblInizio.Text = "Inizio : ";
            // 
            // txtInizio
            // 
            this.txtInizio.Location = new System.Drawing.Point(67, 20);
            this.txtInizio.Name = "txtInizio";
            this.txtInizio.ReadOnly = true;
            this.txtInizio.Size = new System.Drawing.Size(135, 22);
            this.txtInizio.TabIndex = 1;
            // 
            // btnVerificaRisposte
            // 
            this.btnVerificaRisposte.Location = new System.Drawing.Point(657, 20);
            this.btnVerificaRisposte.Name = "btnVerificaRisposte";
            this.btnVerificaRisposte.Size = new System.Drawing.Size(166, 25);
            this.btnVerificaRisposte.TabIndex = 0;
            this.btnVerificaRisposte.Text = "Verifica Risposte";
            this.btnVerificaRisposte.UseVisualStyleBackColor = true;
            this.btnVerificaRisposte.Click += new System.EventHandler(this.btnVerificaRisposte_Click);
            // 
            // gpBody
            // 
            this.gpBody.Controls.Add(this.label3);
            this.gpBody.Controls.Add(this.grdVieImpostateOS);
            this.gpBody.Controls.Add(this.btnRemoveOS);
            this.gpBody.Controls.Add(this.btnAddOS);
            this.gpBody.Controls.Add(this.label2);
            this.gpBody.Controls.Add(this.txtFilter);
            this.gpBody.Controls.Add(this.lblFilter);
            this.gpBody.Controls.Add(this.grdVieImpostatePS);
            this.gpBody.Controls.Add(this.btnRemovePS);
            this.gpBody.Controls.Add(this.btnAddPS);
            this.gpBody.Controls.Add(this.grdVieDisponibili);
            this.gpBody.Location = new System.Drawing.Point(7, 66);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(836, 434);
            this.gpBody.TabIndex = 6;
            this.gpBody.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(432, 232);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "Ingresso Ospedale";
            // 
            // grdVieImpostateOS
            // 
            this.grdVieImpostateOS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieImpostateOS.Location = new System.Drawing.Point(434, 259);
            this.grdVieImpostateOS.MultiSelect = false;
            this.grdVieImpostateOS.Name = "grdVieImpostateOS";
            this.grdVieImpostateOS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieImpostateOS.Size = new System.Drawing.Size(389, 167);
            this.grdVieImpostateOS.TabIndex = 9;
            // 
            // btnRemoveOS
            // 
            this.btnRemoveOS.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveOS.Location = new System.Drawing.Point(406, 353);
            this.btnRemoveOS.Name = "btnRemoveOS";
            this.btnRemoveOS.Size = new System.Drawing.Size(22, 74);
            this.btnRemoveOS.TabIndex = 8;
            this.btnRemoveOS.Text = "<";
            this.btnRemoveOS.UseVisualStyleBackColor = true;
            this.btnRemoveOS.Click += new System.EventHandler(this.btnRemoveOS_Click);
            // 
            // btnAddOS
            // 
            this.btnAddOS.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOS.Location = new System.Drawing.Point(406, 258);
            this.btnAddOS.Name = "btnAddOS";
            this.btnAddOS.Size = new System.Drawing.Size(22, 74);
            this.btnAddOS.TabIndex = 7;
            this.btnAddOS.Text = ">";
            this.btnAddOS.UseVisualStyleBackColor = true;
            this.btnAddOS.Click += new System.EventHandler(this.btnAddOS_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(432, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Ingresso Pronto Soccorso";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(80, 18);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(321, 22);
            this.txtFilter.TabIndex = 5;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(10, 21);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(64, 14);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene : ";
            // 
            // grdVieImpostatePS
            // 
            this.grdVieImpostatePS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieImpostatePS.Location = new System.Drawing.Point(435, 51);
            this.grdVieImpostatePS.MultiSelect = false;
            this.grdVieImpostatePS.Name = "grdVieImpostatePS";
            this.grdVieImpostatePS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieImpostatePS.Size = new System.Drawing.Size(389, 167);
            this.grdVieImpostatePS.TabIndex = 3;
            // 
            // btnRemovePS
            // 
            this.btnRemovePS.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemovePS.Location = new System.Drawing.Point(407, 146);
            this.btnRemovePS.Name = "btnRemovePS";
            this.btnRemovePS.Size = new System.Drawing.Size(22, 74);
            this.btnRemovePS.TabIndex = 2;
            this.btnRemovePS.Text = "<";
            this.btnRemovePS.UseVisualStyleBackColor = true;
            this.btnRemovePS.Click += new System.EventHandler(this.btnRemovePS_Click);
            // 
            // btnAddPS
            // 
            this.btnAddPS.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPS.Location = new System.Drawing.Point(407, 51);
            this.btnAddPS.Name = "btnAddPS";
            this.btnAddPS.Size = new System.Drawing.Size(22, 74);
            this.btnAddPS.TabIndex = 1;
            this.btnAddPS.Text = ">";
            this.btnAddPS.UseVisualStyleBackColor = true;
            this.btnAddPS.Click += new System.EventHandler(this.btnAddPS_Click);
            // 
            // grdVieDisponibili
            // 
            this.grdVieDisponibili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieDisponibili.Location = new System.Drawing.Point(12, 51);
            this.grdVieDisponibili.MultiSelect = false;
            this.grdVieDisponibili.Name = "grdVieDisponibili";
            this.grdVieDisponibili.ReadOnly = true;
            this.grdVieDisponibili.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdVieDisponibili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieDisponibili.Size = new System.Drawing.Size(389, 377);
            this.grdVieDisponibili.TabIndex = 0;
            // 
            // frmQuizOspedali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 560);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuizOspedali";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quiz Ospedali";
            this.Load += new System.EventHandler(this.frmQuizOspedali_Load);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostateOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostatePS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Button btnMappa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboOspedali;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTempo;
        private System.Windows.Forms.Label lblTempo;
        private System.Windows.Forms.Label lblInizio;
        private System.Windows.Forms.TextBox txtInizio;
        private System.Windows.Forms.Button btnVerificaRisposte;
        private System.Windows.Forms.GroupBox gpBody;
        private System.Windows.Forms.DataGridView grdVieImpostateOS;
        private System.Windows.Forms.Button btnRemoveOS;
        private System.Windows.Forms.Button btnAddOS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.DataGridView grdVieImpostatePS;
        private System.Windows.Forms.Button btnRemovePS;
        private System.Windows.Forms.Button btnAddPS;
        private System.Windows.Forms.DataGridView grdVieDisponibili;
        private System.Windows.Forms.Label label3;
    }
}
