using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmQuizDomande : Form
    {
        public frmQuizDomande()
        {
            InitializeComponent();
        }
    }
}
