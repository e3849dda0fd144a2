using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmDomandaLS : Form
    {
        public int IDLingua { get; set; }
        public DomandeLS Domanda { get; set; }
        public DataGridView dgv { get; set; }

        public frmDomandaLS()
        {
            InitializeComponent();
        }
    }
}
