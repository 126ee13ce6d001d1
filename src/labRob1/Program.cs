/*
 * Creates one random viewer, prints it, then waits for Enter.
 */
using System;

namespace labRob1
{
    class Program
    {
        static void Main(string[] args)
        {
            Glyadach a = new Glyadach();
            a.ToString();
            Console.ReadLine();
        }
    }
}
