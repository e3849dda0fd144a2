using System;

namespace NCCQuiz.Entity
{
    public class Strade
    {
        public int IDStrada { get; set; }
        public string Descrizione { get; set; }
    }
}
