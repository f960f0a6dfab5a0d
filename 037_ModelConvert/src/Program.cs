/*
 * Runs both generators in order, model code first and then the mapping files, printing progress.
 */
using System;

namespace ModelConvert
{
  class Program
  {
    static void Main(string[] args)
    {
      Console.WriteLine("Begin Convert");
      Console.WriteLine("Convert NHModule.dll");
      new PriteLioCode().ProduceCode();
      new MappingCode().ProduceCode();
      Console.WriteLine("Convert OK");
    }
  }
}
