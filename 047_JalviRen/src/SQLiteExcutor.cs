/*
 * Runs SQL script files against a SQLite database that sits in the executable's directory. excute
 * opens one connection and, for each file in list order, starts a transaction, loads the whole
 * file through loadFile, executes it as one command and commits. Failures surface as
 * SQLiteException with a code: SQL_FILE_ERROR for unreadable files, QUERRY_EXCUTE_ERROR for a
 * failing script, UNKONW_ERROR otherwise. The connection is closed in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.IO;

namespace JalviRen {
    class SQLiteExcutor {
        /// <summary>
        /// Each line is followed by a line break, so statements may span lines and "--" comments
        /// end at the line break; statements need their own semicolons.
        /// </summary>
        private static string loadFile(string file) {
            Stream stream = null;
            try {
                // The encoding is picked per file, so scripts saved in different encodings are
                // read correctly.
                Encoding encoding = EncodingType.GetType(file);
                stream = File.Open(file, System.IO.FileMode.Open);
                StreamReader reader = new StreamReader(stream, encoding);
                StringBuilder sb = new StringBuilder();
                while (!reader.EndOfStream) {
                    sb.AppendLine(reader.ReadLine());
                }
                return sb.ToString();
            } catch (Exception) {
                // Any read failure, including a missing file, becomes SQL_FILE_ERROR and the
                // original message is dropped.
                throw new SQLiteException(SQLiteException.SQL_FILE_ERROR); ;
            } finally {
                if (null != stream) {
                    stream.Close();
                }
            }
        }

        public static void excute(string dbFile, List<string> querryFileList) {
            string excuteFileDirectory = ApplicationConstants.instance().getExeFileDirectory();
            string filePath = excuteFileDirectory + "\\" + dbFile;
            // BinaryGUID=0 makes System.Data.SQLite store GUIDs as text rather than binary.
            string connectionstring = "Data Source=" + filePath + ";BinaryGUID=0";
            SQLiteConnection sqliteConnection = new SQLiteConnection(connectionstring);

            try {
                sqliteConnection.Open();
                SQLiteTransaction sqliteTransaction = null;
                // Each file gets its own transaction, so if the third file fails the first two
                // stay committed.
                foreach (string querryFile in querryFileList) {
                    sqliteTransaction = sqliteConnection.BeginTransaction();
                    try {
                        SQLiteCommand sqliteCommand = sqliteConnection.CreateCommand();
                        string querry = loadFile(querryFile);
                        sqliteCommand.CommandText = querry;
                        sqliteCommand.ExecuteNonQuery();
                        sqliteTransaction.Commit();
                    } catch (Exception e) {
                        // The message names database, script and cause, e.g.
                        // "app.db:update.sql:near x: syntax error".
                        throw new SQLiteException(SQLiteException.QUERRY_EXCUTE_ERROR, dbFile + ":" + querryFile + ":" + e.Message);
                    }
                }
            } catch (SQLiteException e) {
                // Already-coded exceptions pass through so a QUERRY_EXCUTE_ERROR isn't rewrapped
                // as UNKONW_ERROR below.
                throw e;
            } catch (Exception e) {
                throw new SQLiteException(SQLiteException.UNKONW_ERROR, e.Message);
            } finally {
                // Close errors are swallowed so they can't replace the exception being thrown.
                try {
                    sqliteConnection.Close();
                } catch (Exception) {
                }
            }
        }
    }
}
