using System;

namespace NCCQuiz.Entity
{
    public class DomandeLS
    {
        public int IDDomanda { get; set; }
        public int IDLingua { get; set; }
        public string Domanda { get; set; }
    }
}
