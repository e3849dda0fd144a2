using System;

namespace NCCQuiz.Entity
{
    public class Setting
    {
        public int IDSetting { get; set; }
        public int Value { get; set; }
    }
}
