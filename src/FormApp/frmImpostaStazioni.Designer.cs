namespace NCCQuiz.FormApp
{
    partial class frmImpostaStazioni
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
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.grdVieImpostate = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdVieDisponibili = new System.Windows.Forms.DataGridView();
            this.gpHeader = new System.Windows.Forms.GroupBox();
            this.lblPiazza = new System.Windows.Forms.Label();
            this.cboStazione = new System.Windows.Forms.ComboBox();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieImpostate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVieDisponibili)).BeginInit();
            this.gpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpBody
            // 
            this.gpBody.Controls.Add(this.txtFilter);
            this.gpBody.Controls.Add(this.lblFilter);
            this.gpBody.Controls.Add(this.grdVieImpostate);
            this.gpBody.Controls.Add(this.btnRemove);
            this.gpBody.Controls.Add(this.btnAdd);
            this.gpBody.Controls.Add(this.grdVieDisponibili);
            this.gpBody.Location = new System.Drawing.Point(3, 75);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(975, 304);
            this.gpBody.TabIndex = 5;
            this.gpBody.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(89, 23);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(378, 22);
            this.txtFilter.TabIndex = 5;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(19, 26);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(64, 14);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene : ";
            // 
            // grdVieImpostate
            // 
            this.grdVieImpostate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieImpostate.Location = new System.Drawing.Point(507, 64);
            this.grdVieImpostate.MultiSelect = false;
            this.grdVieImpostate.Name = "grdVieImpostate";
            this.grdVieImpostate.ReadOnly = true;
            this.grdVieImpostate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieImpostate.Size = new System.Drawing.Size(454, 224);
            this.grdVieImpostate.TabIndex = 3;
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(475, 188);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(26, 100);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(475, 64);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(26, 106);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdVieDisponibili
            // 
            this.grdVieDisponibili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieDisponibili.Location = new System.Drawing.Point(14, 64);
            this.grdVieDisponibili.MultiSelect = false;
            this.grdVieDisponibili.Name = "grdVieDisponibili";
            this.grdVieDisponibili.ReadOnly = true;
            this.grdVieDisponibili.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdVieDisponibili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieDisponibili.Size = new System.Drawing.Size(454, 224);
            this.grdVieDisponibili.TabIndex = 0;
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.lblPiazza);
            this.gpHeader.Controls.Add(this.cboStazione);
            this.gpHeader.Location = new System.Drawing.Point(3, 3);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(975, 68);
            this.gpHeader.TabIndex = 4;
            this.gpHeader.TabStop = false;
            // 
            // lblPiazza
            // 
            this.lblPiazza.AutoSize = true;
            this.lblPiazza.Location = new System.Drawing.Point(10, 29);
            this.lblPiazza.Name = "lblPiazza";
            this.lblPiazza.Size = new System.Drawing.Size(60, 14);
            this.lblPiazza.TabIndex = 1;
            this.lblPiazza.Text = "Stazione :";
            // 
            // cboStazione
            // 
            this.cboStazione.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStazione.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStazione.FormattingEnabled = true;
            this.cboStazione.Location = new System.Drawing.Point(78, 25);
            this.cboStazione.Name = "cboStazione";
            this.cboStazione.Size = new System.Drawing.Size(389, 22);
            this.cboStazione.TabIndex = 0;
            this.cboStazione.SelectedIndexChanged += new System.EventHandler(this.cboStazione_SelectedIndexChanged);
            // 
            // frmImpostaStazioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 386);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaStazioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Stazioni";
            this.Load += new System.EventHandler(this.frmImpostaStazioni_Load);
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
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
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdVieDisponibili;
        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Label lblPiazza;
        private System.Windows.Forms.ComboBox cboStazione;
    }
}
