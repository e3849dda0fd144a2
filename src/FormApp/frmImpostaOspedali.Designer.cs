namespace NCCQuiz.FormApp
{
    partial class frmImpostaOspedali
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
            this.dgvOspedali = new System.Windows.Forms.DataGridView();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSalva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.gpFilter = new System.Windows.Forms.GroupBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpDettaglio = new System.Windows.Forms.GroupBox();
            this.btnViaPS = new System.Windows.Forms.Button();
            this.txtIDViaPS = new System.Windows.Forms.TextBox();
            this.txtIndirizzoPS = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnViaOS = new System.Windows.Forms.Button();
            this.txtIDViaOS = new System.Windows.Forms.TextBox();
            this.txtIndirizzoOS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOspedali)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.gpFilter.SuspendLayout();
            this.gpDettaglio.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpHeader
            // 
            this.gpHeader.Controls.Add(this.dgvOspedali);
            this.gpHeader.Location = new System.Drawing.Point(6, 109);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(822, 248);
            this.gpHeader.TabIndex = 8;
            this.gpHeader.TabStop = false;
            // 
            // dgvOspedali
            // 
            this.dgvOspedali.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOspedali.Location = new System.Drawing.Point(9, 18);
            this.dgvOspedali.MultiSelect = false;
            this.dgvOspedali.Name = "dgvOspedali";
            this.dgvOspedali.ReadOnly = true;
            this.dgvOspedali.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOspedali.Size = new System.Drawing.Size(802, 221);
            this.dgvOspedali.TabIndex = 3;
            this.dgvOspedali.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOspedali_CellClick);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.toolStripSeparator1,
            this.btnSalva,
            this.toolStripSeparator2,
            this.btnElimina});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(833, 29);
            this.toolStrip.TabIndex = 9;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            this.btnNuovo.Image = global::NCCQuiz.Properties.Resources._new;
            this.btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(63, 26);
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnSalva
            // 
            this.btnSalva.Image = global::NCCQuiz.Properties.Resources.save;
            this.btnSalva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(54, 26);
            this.btnSalva.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnElimina
            // 
            this.btnElimina.Image = global::NCCQuiz.Properties.Resources.delete;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(66, 26);
            this.btnElimina.Text = "Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // gpFilter
            // 
            this.gpFilter.Controls.Add(this.txtFilter);
            this.gpFilter.Controls.Add(this.label1);
            this.gpFilter.Location = new System.Drawing.Point(6, 37);
            this.gpFilter.Name = "gpFilter";
            this.gpFilter.Size = new System.Drawing.Size(822, 70);
            this.gpFilter.TabIndex = 10;
            this.gpFilter.TabStop = false;
            this.gpFilter.Text = "Filter";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(111, 28);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(541, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtra per Nome :";
            // 
            // gpDettaglio
            // 
            this.gpDettaglio.Controls.Add(this.btnViaPS);
            this.gpDettaglio.Controls.Add(this.txtIDViaPS);
            this.gpDettaglio.Controls.Add(this.txtIndirizzoPS);
            this.gpDettaglio.Controls.Add(this.label6);
            this.gpDettaglio.Controls.Add(this.btnViaOS);
            this.gpDettaglio.Controls.Add(this.txtIDViaOS);
            this.gpDettaglio.Controls.Add(this.txtIndirizzoOS);
            this.gpDettaglio.Controls.Add(this.label5);
            this.gpDettaglio.Controls.Add(this.txtLatitude);
            this.gpDettaglio.Controls.Add(this.label4);
            this.gpDettaglio.Controls.Add(this.txtLongitude);
            this.gpDettaglio.Controls.Add(this.label3);
            this.gpDettaglio.Controls.Add(this.txtNome);
            this.gpDettaglio.Controls.Add(this.label2);
            this.gpDettaglio.Location = new System.Drawing.Point(6, 363);
            this.gpDettaglio.Name = "gpDettaglio";
            this.gpDettaglio.Size = new System.Drawing.Size(822, 166);
            this.gpDettaglio.TabIndex = 11;
            this.gpDettaglio.TabStop = false;
            this.gpDettaglio.Text = "Dettaglio";
            // 
            // btnViaPS
            // 
            this.btnViaPS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViaPS.Location = new System.Drawing.Point(468, 78);
            this.btnViaPS.Name = "btnViaPS";
            this.btnViaPS.Size = new System.Drawing.Size(29, 22);
            this.btnViaPS.TabIndex = 4;
            this.btnViaPS.Text = "...";
            this.btnViaPS.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnViaPS.UseVisualStyleBackColor = true;
            this.btnViaPS.Click += new System.EventHandler(this.btnViaPS_Click);
            // 
            // txtIDViaPS
            // 
            this.txtIDViaPS.Location = new System.Drawing.Point(627, 78);
            this.txtIDViaPS.Name = "txtIDViaPS";
            this.txtIDViaPS.ReadOnly = true;
            this.txtIDViaPS.Size = new System.Drawing.Size(48, 22);
            this.txtIDViaPS.TabIndex = 14;
            this.txtIDViaPS.Visible = false;
            // 
            // txtIndirizzoPS
            // 
            this.txtIndirizzoPS.Location = new System.Drawing.Point(83, 78);
            this.txtIndirizzoPS.Name = "txtIndirizzoPS";
            this.txtIndirizzoPS.Size = new System.Drawing.Size(378, 22);
            this.txtIndirizzoPS.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "P.S. :";
            // 
            // btnViaOS
            // 
            this.btnViaOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViaOS.Location = new System.Drawing.Point(468, 50);
            this.btnViaOS.Name = "btnViaOS";
            this.btnViaOS.Size = new System.Drawing.Size(29, 22);
            this.btnViaOS.TabIndex = 2;
            this.btnViaOS.Text = "...";
            this.btnViaOS.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnViaOS.UseVisualStyleBackColor = true;
            this.btnViaOS.Click += new System.EventHandler(this.btnViaOS_Click);
            // 
            // txtIDViaOS
            // 
            this.txtIDViaOS.Location = new System.Drawing.Point(627, 50);
            this.txtIDViaOS.Name = "txtIDViaOS";
            this.txtIDViaOS.ReadOnly = true;
            this.txtIDViaOS.Size = new System.Drawing.Size(48, 22);
            this.txtIDViaOS.TabIndex = 10;
            this.txtIDViaOS.Visible = false;
            // 
            // txtIndirizzoOS
            // 
            this.txtIndirizzoOS.Location = new System.Drawing.Point(83, 50);
            this.txtIndirizzoOS.Name = "txtIndirizzoOS";
            this.txtIndirizzoOS.Size = new System.Drawing.Size(378, 22);
            this.txtIndirizzoOS.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "Indirizzo :";
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(83, 134);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new System.Drawing.Size(126, 22);
            this.txtLatitude.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "Latitude :";
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(83, 106);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new System.Drawing.Size(126, 22);
            this.txtLongitude.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "Longitude :";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(83, 23);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(592, 22);
            this.txtNome.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nome :";
            // 
            // frmImpostaOspedali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 531);
            this.Controls.Add(this.gpDettaglio);
            this.Controls.Add(this.gpFilter);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.gpHeader);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostaOspedali";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imposta Ospedali";
            this.Load += new System.EventHandler(this.frmImpostaOspedali_Load);
            this.gpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOspedali)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gpFilter.ResumeLayout(false);
            this.gpFilter.PerformLayout();
            this.gpDettaglio.ResumeLayout(false);
            this.gpDettaglio.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpHeader;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSalva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.GroupBox gpFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gpDettaglio;
        private System.Windows.Forms.TextBox txtLatitude;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvOspedali;
        private System.Windows.Forms.Button btnViaPS;
        private System.Windows.Forms.TextBox txtIDViaPS;
        private System.Windows.Forms.TextBox txtIndirizzoPS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnViaOS;
        private System.Windows.Forms.TextBox txtIDViaOS;
        private System.Windows.Forms.TextBox txtIndirizzoOS;
        private System.Windows.Forms.Label label5;
    }
}
