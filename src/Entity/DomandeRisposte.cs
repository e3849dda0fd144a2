using System;
using System.Collections.Generic;

namespace NCCQuiz.Entity
{
    public class DomandeRisposte
    {
        public int IDDomanda { get; set; }
        public string Domanda { get; set; }
        public List<Risposte> Risposte { get; set; }
    }
}
