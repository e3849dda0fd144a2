using System;

namespace NCCQuiz.Entity
{
    public class Risposte
    {
        public int IDRisposta { get; set; }
        public int IDDomanda { get; set; }
        public string Risposta { get; set; }
        public bool Corretta { get; set; }
    }
}
