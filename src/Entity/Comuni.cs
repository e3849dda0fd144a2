using System;

namespace NCCQuiz.Entity
{
    public class Comuni
    {
        public string CodiceComune { get; set; }
        public string Denominazione { get; set; }
        public string Provincia { get; set; }
        public int Popolazione { get; set; }
        public double Superficie { get; set; }
    }
}
