using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmBrowseStreetView : Form
    {
        public Vie itemVia { get; set; }
        public List<Vie> listaVia { get; set; }

        public frmBrowseStreetView()
        {
            InitializeComponent();
        }
    }
}
