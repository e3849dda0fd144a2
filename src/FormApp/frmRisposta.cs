using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmRisposta : Form
    {
        public Domande Domanda { get; set; }
        public Risposte Risposte { get; set; }
        public DataGridView dgv { get; set; }

        public frmRisposta()
        {
            InitializeComponent();
        }
    }
}
