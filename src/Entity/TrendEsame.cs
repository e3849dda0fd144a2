using System;

namespace NCCQuiz.Entity
{
    public class TrendEsame
    {
        public int TrendID { get; set; }
        public DateTime Data { get; set; }
        public int Esatte { get; set; }
        public int Errate { get; set; }
    }
}
