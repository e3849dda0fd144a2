using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmDomanda : Form
    {
        public Domande Domanda { get; set; }
        public DataGridView dgv { get; set; }

        public frmDomanda()
        {
            InitializeComponent();
        }
    }
}
