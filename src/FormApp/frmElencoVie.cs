using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmElencoVie : Form
    {
        public TextBox txtViaOspedale { get; set; }
        public TextBox txtIDViaOspedale { get; set; }

        public frmElencoVie()
        {
            InitializeComponent();
        }
    }
}
