using System;

namespace NCCQuiz.Entity
{
    public class PiazzaDettaglioVia
    {
        public int IDPiazza { get; set; }
        public int IDVia { get; set; }
        public string Nome { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
}
