using System;

namespace NCCQuiz.Entity
{
    public class Vie
    {
        public int IDVia { get; set; }
        public string Cap { get; set; }
        public string Nome { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
}
