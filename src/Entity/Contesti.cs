using System;

namespace NCCQuiz.Entity
{
    public class Contesti
    {
        public int IDContesto { get; set; }
        public string Contesto { get; set; }
    }
}
