using System;

namespace NCCQuiz.Entity
{
    public class Enti
    {
        public int EnteID { get; set; }
        public int TipoEnteID { get; set; }
        public string Descrizione { get; set; }
        public int IDVia { get; set; }
    }
}
