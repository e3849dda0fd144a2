// Plain stand-in for the translator form of another maker's library (RavSoft.GoogleTranslator),
// which calls an online translation service that can't be had: it shows the text to translate
// in its source box and translates nothing. See README.md.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RavSoft.GoogleTranslator
{
    public class GoogleTranslatorFrm : Form
    {
        private TextBox txtSorgente;

        public GoogleTranslatorFrm()
        {
            txtSorgente = new TextBox();
            txtSorgente.Multiline = true;
            txtSorgente.Dock = DockStyle.Fill;
            Controls.Add(txtSorgente);
            ClientSize = new Size(500, 300);
            Text = "Traduttore";
        }

        public string TranslateText
        {
            get { return txtSorgente.Text; }
            set { txtSorgente.Text = value; }
        }
    }
}
