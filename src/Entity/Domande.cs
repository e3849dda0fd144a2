using System;

namespace NCCQuiz.Entity
{
    public class Domande
    {
        public int IDDomanda { get; set; }
        public string Domanda { get; set; }
    }
}
