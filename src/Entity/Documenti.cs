using System;

namespace NCCQuiz.Entity
{
    public class Documenti
    {
        public int IDDocumento { get; set; }
        public int IDContesto { get; set; }
        public string Nome { get; set; }
        public string NomeFile { get; set; }
    }
}
