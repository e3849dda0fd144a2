using System;

namespace NCCQuiz.Entity
{
    public class TrendLS
    {
        public int Esatte { get; set; }
        public int Errate { get; set; }
    }
}
