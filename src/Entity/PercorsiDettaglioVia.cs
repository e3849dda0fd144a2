using System;

namespace NCCQuiz.Entity
{
    public class PercorsiDettaglioVia
    {
        public int IDPercorso { get; set; }
        public int IDVia { get; set; }
        public string Nome { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
}
