/*
 * Console prompts that each read one line for a database setting, echo it back, and fall back to a
 * fixed default when the answer is empty. Subclasses join the answers into SQLite and MySQL
 * connection strings, so the order in which they call these methods is the order in which the user
 * is asked. Each call reads a new line and nothing is remembered between calls, so building two
 * connections asks every question twice.
 */
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Data.SQLite;

namespace DBConvertor
{
    /// <summary>
    /// Holds the shared prompts and the run mode; it opens no connections itself.
    /// </summary>
    public class BaseTool
    {
        /// <summary>
        /// Manual mode: the tool asks no menu and takes its input file from the working directory.
        /// </summary>
        protected const int OPERATE_MODE_MANUAL = 1;

        /// <summary>
        /// The mode this run works in; any value other than OPERATE_MODE_MANUAL shows the menus.
        /// </summary>
        protected static int OPERATE_MODE = 0;

        protected string GetSqliteFile()
        {
            Console.WriteLine("Input Sqlite FileName:");
            string filename = Console.ReadLine();
            Console.WriteLine("You entered: " + filename);
            // ReadLine gives null at end of input, which takes the default just like an empty
            // line; a line of spaces is not empty and is kept as typed.
            if (string.IsNullOrEmpty(filename))
            {
                // A relative name, so SQLite resolves it against the working directory when the
                // file is opened.
                filename = "ClientData.db";
                Console.WriteLine("Default: " + filename);
            }

            return filename;
        }

        protected string GetServerIP()
        {
            Console.WriteLine("Input mysql server ip:");
            string ip = Console.ReadLine();
            Console.WriteLine("You entered: " + ip);
            if (string.IsNullOrEmpty(ip))
            {
                ip = "10.10.27.144";
                Console.WriteLine("Default: " + ip);
            }
            return ip;
        }

        protected string GetServerUser()
        {
            Console.WriteLine("Input mysql server UserName:");
            string user = Console.ReadLine();
            Console.WriteLine("You entered: " + user);

            if (string.IsNullOrEmpty(user))
            {
                user = "root";
                Console.WriteLine("Default: " + user);
            }
            return user;
        }

        protected string GetServerUserPass()
        {
            Console.WriteLine("Input mysql server UserPasword:");
            string pass = Console.ReadLine();
            Console.WriteLine("You entered: " + pass);

            if (string.IsNullOrEmpty(pass))
            {
                pass = "root";
                Console.WriteLine("Default: " + pass);
            }
            return pass;
        }

        /// <summary>
        /// The port stays a string and is not checked; whatever is typed goes into the connection
        /// string as it is.
        /// </summary>
        protected string GetServerPort()
        {
            Console.WriteLine("Input mysql server Port:");
            string port = Console.ReadLine();
            Console.WriteLine("You entered: " + port);

            if (string.IsNullOrEmpty(port))
            {
                port = "3306";
                Console.WriteLine("Default: " + port);
            }
            return port;
        }

        protected string GetDatabaseName()
        {
            Console.WriteLine("Input mysql server Database Name:");
            string DBName = Console.ReadLine();
            Console.WriteLine("You entered: " + DBName);

            if (string.IsNullOrEmpty(DBName))
            {
                DBName = "ServerData";
                Console.WriteLine("Default: " + DBName);
            }
            return DBName;
        }
    }
}
