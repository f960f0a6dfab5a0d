/*
 * Program entry point creates a ServerInit and runs its Process method; command-line arguments go
 * unused.
 */
using CommonModule;

namespace JalnoDor
{
    class ConsoleMain
    {
        static void Main(string[] args)
        {
            ServerInit si = new ServerInit();
            si.Process();
        }
    }
}
