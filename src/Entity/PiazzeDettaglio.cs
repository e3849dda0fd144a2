using System;

namespace NCCQuiz.Entity
{
    public class PiazzeDettaglio
    {
        public int IDPiazza { get; set; }
        public int IDVia { get; set; }
    }
}
