namespace NCCQuiz.FormApp
{
    partial class frmImpostaPercorsi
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
            this.btnMappaPercorso = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPercorsi = new System.Windows.Forms.ComboBox();
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grdVieImpostate = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdVieDisponibili = new System.Windows.Forms.DataGridView();
            this.btnMappaSView = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.gpHeader.SuspendLayout();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).BeginInit();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.btnMappaPercorso);
            this.gpHeader.Controls.Add(this.label1);
            this.gpHeader.Controls.Add(this.cboPercorsi);
            this.gpHeader.Location = new System.Drawing.Point(6, 5);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(836, 62);
            this.gpHeader.TabIndex = 0;
            this.gpHeader.TabStop = false;
            // 
            // btnMappaPercorso
            // 
            this.btnMappaPercorso.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappaPercorso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappaPercorso.Location = new System.Drawing.Point(455, 20);
            this.btnMappaPercorso.Name = "btnMappaPercorso";
            this.btnMappaPercorso.Size = new System.Drawing.Size(132, 25);
            this.btnMappaPercorso.TabIndex = 4;
            this.btnMappaPercorso.Text = "Visualizza Mappa";
            this.btnMappaPercorso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappaPercorso.UseVisualStyleBackColor = true;
            this.btnMappaPercorso.Click += new System.EventHandler(this.btnMappaPercorso_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Percorso:";
            // 
            // cboPercorsi
            // 
            this.cboPercorsi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPercorsi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPercorsi.FormattingEnabled = true;
            this.cboPercorsi.Location = new System.Drawing.Point(92, 20);
            this.cboPercorsi.Name = "cboPercorsi";
            this.cboPercorsi.Size = new System.Drawing.Size(337, 23);
            this.cboPercorsi.TabIndex = 0;
            this.cboPercorsi.SelectedIndexChanged += new System.EventHandler(this.cboPercorsi_SelectedIndexChanged);
            // 
            // gpBody
            // 
            this.gpBody.Controls.Add(this.btnMappaSView);
            this.gpBody.Controls.Add(this.label2);
            this.gpBody.Controls.Add(this.txtFilter);
            this.gpBody.Controls.Add(this.lblFilter);
            this.gpBody.Controls.Add(this.grdVieImpostate);
            this.gpBody.Controls.Add(this.btnRemove);
            this.gpBody.Controls.Add(this.btnAdd);
            this.gpBody.Controls.Add(this.grdVieDisponibili);
            this.gpBody.Location = new System.Drawing.Point(6, 73);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(836, 434);
            this.gpBody.TabIndex = 1;
            this.gpBody.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(90, 18);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(311, 24);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(16, 21);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(68, 17);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene : ";
            // 
            // grdVieImpostate
            // 
            this.grdVieImpostate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieImpostate.Location = new System.Drawing.Point(435, 51);
            this.grdVieImpostate.MultiSelect = false;
            this.grdVieImpostate.Name = "grdVieImpostate";
            this.grdVieImpostate.ReadOnly = true;
            this.grdVieImpostate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieImpostate.Size = new System.Drawing.Size(389, 377);
            this.grdVieImpostate.TabIndex = 5;
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(407, 237);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(22, 191);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(407, 51);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(22, 180);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            this.grdVieDisponibili.TabIndex = 2;
            this.grdVieDisponibili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVieDisponibili_KeyDown);
            // 
            // btnMappaSView
            // 
            this.btnMappaSView.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappaSView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappaSView.Location = new System.Drawing.Point(609, 17);
            this.btnMappaSView.Name = "btnMappaSView";
            this.btnMappaSView.Size = new System.Drawing.Size(215, 25);
            this.btnMappaSView.TabIndex = 7;
            this.btnMappaSView.Text = "Visualizza Mappa + Street View";
            this.btnMappaSView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappaSView.UseVisualStyleBackColor = true;
            this.btnMappaSView.Click += new System.EventHandler(this.btnMappaSView_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(432, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "Visualizza con StreetView >";
            // 
            // frmImpostaPercorsi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 519);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaPercorsi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Percorsi";
            this.Load += new System.EventHandler(this.frmImpostaPercorsi_Load);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPercorsi;
        private System.Windows.Forms.GroupBox gpBody;
        private System.Windows.Forms.DataGridView grdVieImpostate;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdVieDisponibili;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Button btnMappaPercorso;
        private System.Windows.Forms.Button btnMappaSView;
        private System.Windows.Forms.Label label2;
    }
}
