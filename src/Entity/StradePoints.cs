using System;

namespace NCCQuiz.Entity
{
    public class StradePoints
    {
        public int PointsID { get; set; }
        public int IDStrada { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string Luogo { get; set; }
    }
}
