namespace NCCQuiz.FormApp
{
    partial class frmLicenza
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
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
            this.lblSerialID = new System.Windows.Forms.Label();
            this.txtSerialID = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblLicenza = new System.Windows.Forms.Label();
            this.txtLicenza = new System.Windows.Forms.TextBox();
            this.btnSalva = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSerialID
            // 
            this.lblSerialID.AutoSize = true;
            this.lblSerialID.Location = new System.Drawing.Point(12, 18);
            this.lblSerialID.Name = "lblSerialID";
            this.lblSerialID.Size = new System.Drawing.Size(90, 14);
            this.lblSerialID.TabIndex = 0;
            this.lblSerialID.Text = "Serial ID :";
            // 
            // txtSerialID
            // 
            this.txtSerialID.Location = new System.Drawing.Point(120, 15);
            this.txtSerialID.Name = "txtSerialID";
            this.txtSerialID.ReadOnly = true;
            this.txtSerialID.Size = new System.Drawing.Size(300, 22);
            this.txtSerialID.TabIndex = 1;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 48);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(90, 14);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome :";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(120, 45);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(300, 22);
            this.txtNome.TabIndex = 3;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(12, 78);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(90, 14);
            this.lblCognome.TabIndex = 4;
            this.lblCognome.Text = "Cognome :";
            // 
            // txtCognome
            // 
            this.txtCognome.Location = new System.Drawing.Point(120, 75);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(300, 22);
            this.txtCognome.TabIndex = 5;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(12, 108);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(90, 14);
            this.lblEMail.TabIndex = 6;
            this.lblEMail.Text = "E-Mail :";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(120, 105);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(300, 22);
            this.txtEMail.TabIndex = 7;
            // 
            // lblLicenza
            // 
            this.lblLicenza.AutoSize = true;
            this.lblLicenza.Location = new System.Drawing.Point(12, 138);
            this.lblLicenza.Name = "lblLicenza";
            this.lblLicenza.Size = new System.Drawing.Size(90, 14);
            this.lblLicenza.TabIndex = 8;
            this.lblLicenza.Text = "Codice Licenza :";
            // 
            // txtLicenza
            // 
            this.txtLicenza.Location = new System.Drawing.Point(120, 135);
            this.txtLicenza.Name = "txtLicenza";
            this.txtLicenza.Size = new System.Drawing.Size(300, 22);
            this.txtLicenza.TabIndex = 9;
            // 
            // btnSalva
            // 
            this.btnSalva.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalva.Image = global::NCCQuiz.Properties.Resources.SaveIco;
            this.btnSalva.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalva.Location = new System.Drawing.Point(320, 170);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(100, 30);
            this.btnSalva.TabIndex = 10;
            this.btnSalva.Text = "Attiva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // frmLicenza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 215);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.txtSerialID);
            this.Controls.Add(this.lblSerialID);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtCognome);
            this.Controls.Add(this.lblCognome);
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.txtLicenza);
            this.Controls.Add(this.lblLicenza);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLicenza";
            this.Text = "Informazioni";
            this.Load += new System.EventHandler(this.frmLicenza_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSalva;
        private System.Windows.Forms.Label lblSerialID;
        private System.Windows.Forms.TextBox txtSerialID;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox txtCognome;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblLicenza;
        private System.Windows.Forms.TextBox txtLicenza;
    }
}
