namespace NCCQuiz.FormApp
{
    partial class frmImpostazioni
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
            this.gpMaps = new System.Windows.Forms.GroupBox();
            this.optControllo = new System.Windows.Forms.RadioButton();
            this.optBrowser = new System.Windows.Forms.RadioButton();
            this.btnSalva = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEliminaTrendLS = new System.Windows.Forms.Button();
            this.btnEliminaTrend = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnEliminaTrendEsame = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnEliminaPiazze = new System.Windows.Forms.Button();
            this.btnEliminaPercorsi = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnEliminaDomadeLS = new System.Windows.Forms.Button();
            this.btnEliminaDomande = new System.Windows.Forms.Button();
            this.gpMaps.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpMaps
            // 
            this.gpMaps.Controls.Add(this.optControllo);
            this.gpMaps.Controls.Add(this.optBrowser);
            this.gpMaps.Controls.Add(this.btnSalva);
            this.gpMaps.Location = new System.Drawing.Point(5, 7);
            this.gpMaps.Name = "gpMaps";
            this.gpMaps.Size = new System.Drawing.Size(437, 73);
            this.gpMaps.TabIndex = 0;
            this.gpMaps.TabStop = false;
            this.gpMaps.Text = "Mappe utilizza :";
            // 
            // optControllo
            // 
            this.optControllo.AutoSize = true;
            this.optControllo.Checked = true;
            this.optControllo.Location = new System.Drawing.Point(110, 29);
            this.optControllo.Name = "optControllo";
            this.optControllo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.optControllo.Size = new System.Drawing.Size(75, 18);
            this.optControllo.TabIndex = 1;
            this.optControllo.TabStop = true;
            this.optControllo.Text = "Controllo";
            this.optControllo.UseVisualStyleBackColor = true;
            // 
            // optBrowser
            // 
            this.optBrowser.AutoSize = true;
            this.optBrowser.Location = new System.Drawing.Point(21, 29);
            this.optBrowser.Name = "optBrowser";
            this.optBrowser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.optBrowser.Size = new System.Drawing.Size(69, 18);
            this.optBrowser.TabIndex = 0;
            this.optBrowser.Text = "Browser";
            this.optBrowser.UseVisualStyleBackColor = true;
            this.optBrowser.CheckedChanged += new System.EventHandler(this.optBrowser_CheckedChanged);
            // 
            // btnSalva
            // 
            this.btnSalva.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalva.Image = global::NCCQuiz.Properties.Resources.SaveIco;
            this.btnSalva.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalva.Location = new System.Drawing.Point(344, 29);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(85, 23);
            this.btnSalva.TabIndex = 1;
            this.btnSalva.Text = "Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnEliminaTrendLS);
            this.groupBox1.Controls.Add(this.btnEliminaTrend);
            this.groupBox1.Location = new System.Drawing.Point(5, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 62);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Trend";
            // 
            // btnEliminaTrendLS
            // 
            this.btnEliminaTrendLS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaTrendLS.Image = global::NCCQuiz.Properties.Resources.delete1;
            this.btnEliminaTrendLS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaTrendLS.Location = new System.Drawing.Point(218, 25);
            this.btnEliminaTrendLS.Name = "btnEliminaTrendLS";
            this.btnEliminaTrendLS.Size = new System.Drawing.Size(211, 23);
            this.btnEliminaTrendLS.TabIndex = 1;
            this.btnEliminaTrendLS.Text = "Elimina Trend Lingua Straniera";
            this.btnEliminaTrendLS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaTrendLS.UseVisualStyleBackColor = true;
            this.btnEliminaTrendLS.Click += new System.EventHandler(this.btnEliminaTrendLS_Click);
            // 
            // btnEliminaTrend
            // 
            this.btnEliminaTrend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaTrend.Image = global::NCCQuiz.Properties.Resources.delete1;
            this.btnEliminaTrend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaTrend.Location = new System.Drawing.Point(21, 25);
            this.btnEliminaTrend.Name = "btnEliminaTrend";
            this.btnEliminaTrend.Size = new System.Drawing.Size(152, 23);
            this.btnEliminaTrend.TabIndex = 0;
            this.btnEliminaTrend.Text = "Elimina Trend";
            this.btnEliminaTrend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaTrend.UseVisualStyleBackColor = true;
            this.btnEliminaTrend.Click += new System.EventHandler(this.btnEliminaTrend_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnEliminaTrendEsame);
            this.groupBox2.Location = new System.Drawing.Point(5, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(437, 62);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Trend Esame";
            // 
            // btnEliminaTrendEsame
            // 
            this.btnEliminaTrendEsame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaTrendEsame.Image = global::NCCQuiz.Properties.Resources.delete1;
            this.btnEliminaTrendEsame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaTrendEsame.Location = new System.Drawing.Point(21, 25);
            this.btnEliminaTrendEsame.Name = "btnEliminaTrendEsame";
            this.btnEliminaTrendEsame.Size = new System.Drawing.Size(152, 23);
            this.btnEliminaTrendEsame.TabIndex = 0;
            this.btnEliminaTrendEsame.Text = "Elimina Trend Esame";
            this.btnEliminaTrendEsame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaTrendEsame.UseVisualStyleBackColor = true;
            this.btnEliminaTrendEsame.Click += new System.EventHandler(this.btnEliminaTrendEsame_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnEliminaPiazze);
            this.groupBox3.Controls.Add(this.btnEliminaPercorsi);
            this.groupBox3.Location = new System.Drawing.Point(5, 223);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(437, 62);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Percorsi e Piazze";
            // 
            // btnEliminaPiazze
            // 
            this.btnEliminaPiazze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaPiazze.Image = global::NCCQuiz.Properties.Resources.delete1;
            this.btnEliminaPiazze.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaPiazze.Location = new System.Drawing.Point(218, 25);
            this.btnEliminaPiazze.Name = "btnEliminaPiazze";
            this.btnEliminaPiazze.Size = new System.Drawing.Size(211, 23);
            this.btnEliminaPiazze.TabIndex = 1;
            this.btnEliminaPiazze.Text = "Elimina Piazze";
            this.btnEliminaPiazze.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaPiazze.UseVisualStyleBackColor = true;
            this.btnEliminaPiazze.Click += new System.EventHandler(this.btnEliminaPiazze_Click);
            // 
            // btnEliminaPercorsi
            // 
            this.btnEliminaPercorsi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaPercorsi.Image = global::NCCQuiz.Properties.Resources.delete1;
            this.btnEliminaPercorsi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaPercorsi.Location = new System.Drawing.Point(21, 25);
            this.btnEliminaPercorsi.Name = "btnEliminaPercorsi";
            this.btnEliminaPercorsi.Size = new System.Drawing.Size(152, 23);
            this.btnEliminaPercorsi.TabIndex = 0;
            this.btnEliminaPercorsi.Text = "Elimina Percorsi";
            this.btnEliminaPercorsi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaPercorsi.UseVisualStyleBackColor = true;
            this.btnEliminaPercorsi.Click += new System.EventHandler(this.btnEliminaPercorsi_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnEliminaDomadeLS);
            this.groupBox4.Controls.Add(this.btnEliminaDomande);
            this.groupBox4.Location = new System.Drawing.Point(5, 291);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(437, 62);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Domande Quiz";
            // 
            // btnEliminaDomadeLS
            // 
            this.btnEliminaDomadeLS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaDomadeLS.Image = global::NCCQuiz.Properties.Resources.delete1;
            this.btnEliminaDomadeLS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaDomadeLS.Location = new System.Drawing.Point(218, 25);
            this.btnEliminaDomadeLS.Name = "btnEliminaDomadeLS";
            this.btnEliminaDomadeLS.Size = new System.Drawing.Size(211, 23);
            this.btnEliminaDomadeLS.TabIndex = 1;
            this.btnEliminaDomadeLS.Text = "Elimina Domande in Lingua Straniera";
            this.btnEliminaDomadeLS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaDomadeLS.UseVisualStyleBackColor = true;
            this.btnEliminaDomadeLS.Click += new System.EventHandler(this.btnEliminaDomadeLS_Click);
            // 
            // btnEliminaDomande
            // 
            this.btnEliminaDomande.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaDomande.Image = global::NCCQuiz.Properties.Resources.delete1;
            this.btnEliminaDomande.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaDomande.Location = new System.Drawing.Point(21, 25);
            this.btnEliminaDomande.Name = "btnEliminaDomande";
            this.btnEliminaDomande.Size = new System.Drawing.Size(152, 23);
            this.btnEliminaDomande.TabIndex = 0;
            this.btnEliminaDomande.Text = "Elimina Domande";
            this.btnEliminaDomande.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaDomande.UseVisualStyleBackColor = true;
            this.btnEliminaDomande.Click += new System.EventHandler(this.btnEliminaDomande_Click);
            // 
            // frmImpostazioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 365);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpMaps);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpostazioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni";
            this.Load += new System.EventHandler(this.frmImpostazioni_Load);
            this.gpMaps.ResumeLayout(false);
            this.gpMaps.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gpMaps;
        private System.Windows.Forms.RadioButton optControllo;
        private System.Windows.Forms.RadioButton optBrowser;
        private System.Windows.Forms.Button btnSalva;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEliminaTrend;
        private System.Windows.Forms.Button btnEliminaTrendLS;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnEliminaTrendEsame;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnEliminaPiazze;
        private System.Windows.Forms.Button btnEliminaPercorsi;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnEliminaDomadeLS;
        private System.Windows.Forms.Button btnEliminaDomande;
    }
}
