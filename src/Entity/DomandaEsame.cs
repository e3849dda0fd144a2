using System;

namespace NCCQuiz.Entity
{
    public class DomandaEsame
    {
        public int IDLingua { get; set; }
        public int IDDomanda { get; set; }
        public string Domanda { get; set; }
    }
}
