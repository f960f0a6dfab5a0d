/*
 * Generates client proxy files first, then server dispatch files, from the same interfaces.
 */
namespace AutoCode
{
    class AutoCode
    {
        static void Main(string[] args)
        {
            new ClientCode().CodeProduce();
            new ServerCode().CodeProduce();
        }
        
    }
}
