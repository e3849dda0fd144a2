using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NCCQuiz.Entity;

namespace NCCQuiz.FormApp
{
    public partial class frmPdfViewer : Form
    {
        public string File { get; set; }

        public frmPdfViewer()
        {
            InitializeComponent();
        }
    }
}
