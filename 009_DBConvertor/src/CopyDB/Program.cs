/*
 * Runs the database copy menu, printing the message and stack trace of any exception that escapes
 * it.
 */
using System;
using System.Data.SQLite;
using MySql.Data.MySqlClient;

namespace CopyDB
{
    class Program
    {
        static void Main(string[] args)
        {
			try{
				new DBConvertor.ToMysql().DBTrans();
			}catch(System.Exception ex){
				Console.WriteLine(ex.Message);
				Console.WriteLine(ex.StackTrace);
			}

            // Waits for Enter so the console stays open to show the results.
            Console.WriteLine("Oper Finished, press key to exit");
            Console.ReadLine();
        }
    }
}
