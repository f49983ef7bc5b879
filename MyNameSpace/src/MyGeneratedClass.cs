/*
 * Prints one greeting whose timestamp is fixed text, not the current time.
 */
using System;

namespace MyNameSpace
{
    internal class MyGeneratedClass
    {
        static void main(string[] args)
        {
            Console.WriteLine("Hello, the time is now: 4/13/2010 1:05:50 PM");
        }
    }
}
