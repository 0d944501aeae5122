// Stand-in for the principal extension, which cannot be had here.
using System;

namespace Melreza.PrincipalExtension1.Runtime
{
    public interface IPouet
    {
        void Do(string value);
    }

    public class Pouet : IPouet
    {
        public void Do(string value)
        {
            Console.WriteLine($"Pouet.Do(\"{value}\")");
        }
    }
}
