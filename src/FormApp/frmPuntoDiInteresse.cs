using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmPuntoDiInteresse : Form
    {
        public StradePoints StradePoints { get; set; }
        public int IDStrada { get; set; }
        public DataGridView dgv { get; set; }

        public frmPuntoDiInteresse()
        {
            InitializeComponent();
        }
    }
}
