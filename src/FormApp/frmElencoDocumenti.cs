using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmElencoDocumenti : Form
    {
        public int IDContesto { get; set; }

        public frmElencoDocumenti()
        {
            InitializeComponent();
        }
    }
}
