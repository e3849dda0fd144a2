using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmMappaAutostradeStatali : Form
    {
        public int Mode { get; set; }
        public List<StradePoints> PointsStrade { get; set; }

        public frmMappaAutostradeStatali()
        {
            InitializeComponent();
        }
    }
}
