using System;

namespace NCCQuiz.Entity
{
    public class PercorsiDettaglio
    {
        public int IDPercorso { get; set; }
        public int Ordine { get; set; }
        public int IDVia { get; set; }
    }
}
