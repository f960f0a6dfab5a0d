/*
 * Runs one full conversion through ModelCode.ProduceCode, printing a line before and after.
 */
using System;

namespace ModelConvert
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Begin Convert");
            Console.WriteLine("Convert IServer.dll");
            ModelCode model = new ModelCode();
            model.ProduceCode();
            Console.WriteLine("Convert OK");
        }

    }
}
