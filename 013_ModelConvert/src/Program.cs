/*
 * Empties every ClientData.db table that has a BossID column, printing progress.
 */
using System;

namespace ModelConvert
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("开始清理数据库用户数据....");           
            new TableSchema().ClearDbData(true);
        }
    }
}
