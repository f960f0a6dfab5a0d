/*
 * Labels three server kinds with int values 0, 1 and 2.
 */
using System.Net.Sockets;

namespace PriviRex
{
    public enum ServerType : int { ICE, DB, WEB };
}
