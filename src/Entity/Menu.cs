using System;

namespace NCCQuiz.Entity
{
    public class Menu
    {
    }
}
