using System;

namespace NCCQuiz.Entity
{
    public class TipoEnte
    {
        public int TipoEnteID { get; set; }
        public string Descrizione { get; set; }
    }
}
