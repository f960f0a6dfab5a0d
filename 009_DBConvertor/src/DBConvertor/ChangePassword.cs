/*
 * Encrypts a SQLite file with a fixed key or removes that key, as chosen from a small console
 * menu. Both paths ask for the file through GetSqliteFile.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data.SQLite;

namespace DBConvertor
{
    class ChangePassword : BaseTool
    {
        /// <summary>
        /// Opens the file with no password and then sets the key with ChangePassword.
        /// </summary>
        private void SetPassword()
        {
            Console.WriteLine("SetPassword");

            //创建SQLite数据库连接  
            string sqliteCon = "Data Source=" + GetSqliteFile() + ";BinaryGUID=0";
            SQLiteConnection sqlite = new SQLiteConnection(sqliteCon);
            Console.WriteLine(sqliteCon);
            sqlite.Open();

            sqlite.ChangePassword("SQLITE_PASSWORD_PLACEHOLDER");

            sqlite.Close();
        }

        private void ClearPassword()
        {
            Console.WriteLine("ClearPassword");

            //创建SQLite数据库连接  
            string sqliteCon = "Data Source=" + GetSqliteFile() + ";BinaryGUID=0";
            SQLiteConnection sqlite = new SQLiteConnection(sqliteCon);
            Console.WriteLine(sqliteCon);
            // The key has to be set before Open so the encrypted file can be read; ChangePassword
            // with null then removes it.
            sqlite.SetPassword("SQLITE_PASSWORD_PLACEHOLDER");
            sqlite.Open();

            sqlite.ChangePassword((string)null);

            sqlite.Close();
        }

        public void Pasword()
        {
            Console.WriteLine("1, SetPassword");
            Console.WriteLine("2, ClearPassword");
            Console.Write("Input:");
            var type = Console.ReadLine();
            // Any other answer returns without touching the file.
            if (type == "1")
                SetPassword();
            else if (type == "2")
                ClearPassword();

        }
    }
}
