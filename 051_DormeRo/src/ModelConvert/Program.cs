/*
 * Runs the three generators in a fixed order: proxies for the interfaces in IClient.dll, view
 * models from Service.dll, then view models from PriteLio.dll.
 */
using System;
using System.Runtime.Remoting.Messaging;

namespace ModelConvert
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Begin Convert");

            Console.WriteLine("Convert IClient.dll");
            new ClientProxyCode().ProduceCode();

            Console.WriteLine("Convert Service.dll");
            new ModelCode().ProduceCode();

            Console.WriteLine("Convert NHModule.dll");
            new PriteLioCode().ProduceCode();

            Console.WriteLine("Convert OK");
        }
    }
}
