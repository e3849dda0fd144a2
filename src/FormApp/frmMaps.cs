using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmMaps : Form
    {
        public List<Vie> ListaVie { get; set; }

        public frmMaps()
        {
            InitializeComponent();
        }
    }
}
