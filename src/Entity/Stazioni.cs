using System;

namespace NCCQuiz.Entity
{
    public class Stazioni
    {
        public int IDStazione { get; set; }
        public string Descrizione { get; set; }
        public int IDVia { get; set; }
    }
}
