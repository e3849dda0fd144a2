/*
 * Shows the machine's serial id and saves the user's name, surname, e-mail and licence code to the
 * Info section of Configurazione.ini. Path.GetFullPath resolves that file against the current
 * working directory, not the program folder. Only a non-blank code lets the save proceed. A failed
 * write shows the error and leaves the form open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NCCQuiz.Classi;

namespace NCCQuiz.FormApp
{
    public partial class frmLicenza : Form
    {
        public frmLicenza()
        {
            InitializeComponent();
        }

        private void frmLicenza_Load(object sender, EventArgs e)
        {
            // The serial id is what the user sends to obtain the licence code.
            txtSerialID.Text = frmMain.SerialID;
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            // Only the code is required; a blank name, surname or e-mail is still written, as an
            // empty value.
            if (txtLicenza.Text.Trim().Length == 0)
            {
                MessageBox.Show("Inserire il codice di licenza!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The code is only stored here: VerificaLicenza judges it at the next start.
                IniHelper ini = new IniHelper(Path.GetFullPath("Configurazione.ini"));
                ini.IniWriteValue("Info", "Name", txtNome.Text.Trim());
                ini.IniWriteValue("Info", "Lastname", txtCognome.Text.Trim());
                ini.IniWriteValue("Info", "EMail", txtEMail.Text.Trim());
                ini.IniWriteValue("Info", "Value", txtLicenza.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here keeps the form open for another try; keys written before the
                // failing call stay in the file.
                return;
            }

            MessageBox.Show("Dati salvati, riavviare il programma per attivare la licenza.", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Closing follows only a save with no exception, after the user dismisses the message.
            this.Close();
        }
    }
}
