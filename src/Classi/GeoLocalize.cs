using System;

namespace NCCQuiz.Classi
{
    public class GeoLocalize
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }
}
