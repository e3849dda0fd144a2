using System;

namespace NCCQuiz.Entity
{
    public class StataliComuni
    {
        public int IDStatale { get; set; }
        public string CodiceComune { get; set; }
    }
}
