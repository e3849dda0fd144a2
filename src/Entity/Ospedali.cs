using System;

namespace NCCQuiz.Entity
{
    public class Ospedali
    {
        public int IDStruttura { get; set; }
        public string Descrizione { get; set; }
        public int IDViaOS { get; set; }
        public int IDViaPS { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
}
