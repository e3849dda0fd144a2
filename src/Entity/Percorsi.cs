using System;

namespace NCCQuiz.Entity
{
    public class Percorsi
    {
        public int IDPercorso { get; set; }
        public string Percorso { get; set; }
    }
}
