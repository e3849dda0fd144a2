using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmBrowser : Form
    {
        public List<Vie> ListaVie { get; set; }

        public frmBrowser()
        {
            InitializeComponent();
        }
    }
}
