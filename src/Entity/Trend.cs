using System;

namespace NCCQuiz.Entity
{
    public class Trend
    {
        public int Esatte { get; set; }
        public int Errate { get; set; }
    }
}
