namespace NCCQuiz.FormApp
{
    partial class frmImpostaEnti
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
            this.lblPiazza = new System.Windows.Forms.Label();
            this.cboTipoEnte = new System.Windows.Forms.ComboBox();
            this.gpBody = new System.Windows.Forms.GroupBox();
            this.dgvVieDisponibili = new System.Windows.Forms.DataGridView();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.dgvVieImpostate = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvEnti = new System.Windows.Forms.DataGridView();
            this.gpHeader.SuspendLayout();
            this.gpBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVieDisponibili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVieImpostate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnti)).BeginInit();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.lblPiazza);
            this.gpHeader.Controls.Add(this.cboTipoEnte);
            this.gpHeader.Location = new System.Drawing.Point(4, 2);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(975, 68);
            this.gpHeader.TabIndex = 3;
            this.gpHeader.TabStop = false;
            // 
            // lblPiazza
            // 
            this.lblPiazza.AutoSize = true;
            this.lblPiazza.Location = new System.Drawing.Point(10, 29);
            this.lblPiazza.Name = "lblPiazza";
            this.lblPiazza.Size = new System.Drawing.Size(64, 14);
            this.lblPiazza.TabIndex = 1;
            this.lblPiazza.Text = "Tipo Ente :";
            // 
            // cboTipoEnte
            // 
            this.cboTipoEnte.FormattingEnabled = true;
            this.cboTipoEnte.Location = new System.Drawing.Point(90, 25);
            this.cboTipoEnte.Name = "cboTipoEnte";
            this.cboTipoEnte.Size = new System.Drawing.Size(377, 22);
            this.cboTipoEnte.TabIndex = 0;
            this.cboTipoEnte.SelectedIndexChanged += new System.EventHandler(this.cboTipoEnte_SelectedIndexChanged);
            // 
            // gpBody
            // 
            this.gpBody.Controls.Add(this.dgvVieDisponibili);
            this.gpBody.Controls.Add(this.txtFilter);
            this.gpBody.Controls.Add(this.lblFilter);
            this.gpBody.Controls.Add(this.dgvVieImpostate);
            this.gpBody.Controls.Add(this.btnRemove);
            this.gpBody.Controls.Add(this.btnAdd);
            this.gpBody.Controls.Add(this.dgvEnti);
            this.gpBody.Location = new System.Drawing.Point(4, 76);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(975, 501);
            this.gpBody.TabIndex = 4;
            this.gpBody.TabStop = false;
            // 
            // dgvVieDisponibili
            // 
            this.dgvVieDisponibili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVieDisponibili.Location = new System.Drawing.Point(15, 284);
            this.dgvVieDisponibili.MultiSelect = false;
            this.dgvVieDisponibili.Name = "dgvVieDisponibili";
            this.dgvVieDisponibili.ReadOnly = true;
            this.dgvVieDisponibili.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvVieDisponibili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVieDisponibili.Size = new System.Drawing.Size(454, 208);
            this.dgvVieDisponibili.TabIndex = 6;
            this.dgvVieDisponibili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvVieDisponibili_KeyDown);
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(81, 245);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(388, 22);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(11, 248);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(64, 14);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene : ";
            // 
            // dgvVieImpostate
            // 
            this.dgvVieImpostate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVieImpostate.Location = new System.Drawing.Point(507, 19);
            this.dgvVieImpostate.MultiSelect = false;
            this.dgvVieImpostate.Name = "dgvVieImpostate";
            this.dgvVieImpostate.ReadOnly = true;
            this.dgvVieImpostate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVieImpostate.Size = new System.Drawing.Size(454, 473);
            this.dgvVieImpostate.TabIndex = 5;
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(475, 392);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(26, 100);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(475, 284);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(26, 102);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvEnti
            // 
            this.dgvEnti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnti.Location = new System.Drawing.Point(14, 19);
            this.dgvEnti.MultiSelect = false;
            this.dgvEnti.Name = "dgvEnti";
            this.dgvEnti.ReadOnly = true;
            this.dgvEnti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvEnti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnti.Size = new System.Drawing.Size(454, 208);
            this.dgvEnti.TabIndex = 2;
            this.dgvEnti.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnti_RowEnter);
            // 
            // frmImpostaEnti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 580);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaEnti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Enti";
            this.Load += new System.EventHandler(this.frmImpostaEnti_Load);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.gpBody.ResumeLayout(false);
            this.gpBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVieDisponibili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVieImpostate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnti)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.Label lblPiazza;
        private System.Windows.Forms.ComboBox cboTipoEnte;
        private System.Windows.Forms.GroupBox gpBody;
        private System.Windows.Forms.DataGridView dgvVieDisponibili;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.DataGridView dgvVieImpostate;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvEnti;
    }
}
