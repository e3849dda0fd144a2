using System;

namespace NCCQuiz.Entity
{
    public class Statali
    {
        public int IDStatale { get; set; }
        public string Nome { get; set; }
    }
}
