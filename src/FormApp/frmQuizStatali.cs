using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizStatali : Form
    {
        public frmQuizStatali()
        {
            InitializeComponent();
        }
    }
}
