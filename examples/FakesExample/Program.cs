/*
 * Calls RandomX.NextString once inside a ShimsContext, where the delegate answers it, and once
 * after the context is disposed, where the real method runs.
 */
using System;
using DotNetFrameworkExtendClass;
using DotNetFrameworkExtendClass.Fakes;
using Microsoft.QualityTools.Testing.Fakes;

namespace FakesExample
{
    class Program
    {
        static void Main(string[] args)
        {
            using (ShimsContext.Create())
            {
                // Inside the context every call of RandomX.NextString runs this delegate instead.
                ShimRandomX.NextStringRandomInt32Boolean = (random, length, includeDigits) => new string('x', length);
                // Prints eight x's: the delegate ignores the Random and the digits flag.
                Console.WriteLine("shimmed: " + RandomX.NextString(new Random(), 8, true));
            }
            Console.WriteLine("real:    " + RandomX.NextString(new Random(), 8, true));
        }
    }
}
