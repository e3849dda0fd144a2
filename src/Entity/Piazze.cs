using System;

namespace NCCQuiz.Entity
{
    public class Piazze
    {
        public int IDPiazza { get; set; }
        public string Nome { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
}
