using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmRispostaLS : Form
    {
        public int IDLingua { get; set; }
        public DomandeLS Domanda { get; set; }
        public RisposteLS Risposte { get; set; }
        public DataGridView dgv { get; set; }

        public frmRispostaLS()
        {
            InitializeComponent();
        }
    }
}
