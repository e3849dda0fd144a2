namespace NCCQuiz.FormApp
{
    partial class frmImpostaConfluenzePiazza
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
            this.btnMappaPiazza = new System.Windows.Forms.Button();
            this.lblPiazza = new System.Windows.Forms.Label();
            this.cboPiazze = new System.Windows.Forms.ComboBox();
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
            this.gpBody.Location = new System.Drawing.Point(7, 80);
            this.gpBody.Name = "gpBody";
            this.gpBody.Size = new System.Drawing.Size(975, 501);
            this.gpBody.TabIndex = 3;
            this.gpBody.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(90, 21);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(377, 24);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(19, 24);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(68, 17);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Contiene : ";
            // 
            // grdVieImpostate
            // 
            this.grdVieImpostate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieImpostate.Location = new System.Drawing.Point(507, 59);
            this.grdVieImpostate.MultiSelect = false;
            this.grdVieImpostate.Name = "grdVieImpostate";
            this.grdVieImpostate.ReadOnly = true;
            this.grdVieImpostate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieImpostate.Size = new System.Drawing.Size(454, 435);
            this.grdVieImpostate.TabIndex = 5;
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(475, 273);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(26, 220);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(475, 59);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(26, 208);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdVieDisponibili
            // 
            this.grdVieDisponibili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVieDisponibili.Location = new System.Drawing.Point(14, 59);
            this.grdVieDisponibili.MultiSelect = false;
            this.grdVieDisponibili.Name = "grdVieDisponibili";
            this.grdVieDisponibili.ReadOnly = true;
            this.grdVieDisponibili.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdVieDisponibili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVieDisponibili.Size = new System.Drawing.Size(454, 435);
            this.grdVieDisponibili.TabIndex = 2;
            this.grdVieDisponibili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVieDisponibili_KeyDown);
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.btnMappaPiazza);
            this.gpHeader.Controls.Add(this.lblPiazza);
            this.gpHeader.Controls.Add(this.cboPiazze);
            this.gpHeader.Location = new System.Drawing.Point(7, 9);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(975, 63);
            this.gpHeader.TabIndex = 2;
            this.gpHeader.TabStop = false;
            // 
            // btnMappaPiazza
            // 
            this.btnMappaPiazza.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.btnMappaPiazza.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMappaPiazza.Location = new System.Drawing.Point(507, 22);
            this.btnMappaPiazza.Name = "btnMappaPiazza";
            this.btnMappaPiazza.Size = new System.Drawing.Size(147, 25);
            this.btnMappaPiazza.TabIndex = 6;
            this.btnMappaPiazza.Text = "Visualizza su Mappa";
            this.btnMappaPiazza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMappaPiazza.UseVisualStyleBackColor = true;
            this.btnMappaPiazza.Click += new System.EventHandler(this.btnMappaPiazza_Click);
            // 
            // lblPiazza
            // 
            this.lblPiazza.AutoSize = true;
            this.lblPiazza.Location = new System.Drawing.Point(10, 27);
            this.lblPiazza.Name = "lblPiazza";
            this.lblPiazza.Size = new System.Drawing.Size(48, 17);
            this.lblPiazza.TabIndex = 1;
            this.lblPiazza.Text = "Piazza:";
            // 
            // cboPiazze
            // 
            this.cboPiazze.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPiazze.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPiazze.FormattingEnabled = true;
            this.cboPiazze.Location = new System.Drawing.Point(90, 23);
            this.cboPiazze.Name = "cboPiazze";
            this.cboPiazze.Size = new System.Drawing.Size(377, 23);
            this.cboPiazze.TabIndex = 0;
            this.cboPiazze.SelectedIndexChanged += new System.EventHandler(this.cboPiazze_SelectedIndexChanged);
            // 
            // frmImpostaConfluenzePiazza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 593);
            this.Controls.Add(this.gpBody);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaConfluenzePiazza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confluenze Piazza";
            this.Load += new System.EventHandler(this.frmImpostaConfluenzePiazza_Load);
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
        private System.Windows.Forms.ComboBox cboPiazze;
        private System.Windows.Forms.Button btnMappaPiazza;
    }
}
