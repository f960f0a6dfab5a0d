/*
 * Console entry point that runs CenterInfo.Update, prints any exception's message and stack trace
 * instead of ending abruptly, then waits for Enter before exiting.
 */
using System;

using DBConvertor;

namespace UpdateDestinationCenterInfo
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                var centerInfo = new CenterInfo();
                centerInfo.Update();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }

            Console.WriteLine("Operation Finished, press key to exit");
            Console.ReadLine();
        }
    }
}
