using System;

namespace NCCQuiz.Entity
{
    public class Lingue
    {
        public int IDLingua { get; set; }
        public string Descrizione { get; set; }
    }
}
