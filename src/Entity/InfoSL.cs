using System;

namespace NCCQuiz.Entity
{
    public class InfoSL
    {
        public int MaxD { get; set; }
        public int MinD { get; set; }
    }
}
