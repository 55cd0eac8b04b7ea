// The phone's part for this console (see Telefono): starts the app, then takes one command a line
// from standard input when the app is idle, until "quit" or the end of input.
using System;

namespace FifaCelebrations.Host
{
    static class Program
    {
        static void Main()
        {
            var telefono = new Telefono();
            telefono.Arrancar();
            string linea;
            while ((linea = Console.ReadLine()) != null && linea.Trim() != "quit")
            {
                telefono.Ejecutar(linea.Trim());
            }
        }
    }
}
