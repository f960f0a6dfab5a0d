/*
 * Runs SQL script files against a SQLite database file in the executable's directory. excute opens
 * one connection and, in list order, has loadFile read each script's whole text, which runs as a
 * single command inside its own transaction. Failures reach the caller as SQLiteException with a
 * code and, for a failed script, the database and script names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.IO;

namespace JalviRen
{
    class SQLiteExcutor
    {

        /// <summary>
        /// load single file
        /// </summary>
        /// <param name="file">file name</param>
        /// <returns>the final sql</returns>
        private static string loadFile(string file)
        {
            Stream fs = null;

            try
            {
                // The reader's encoding is taken from EncodingType.GetType on the same file before
                // it is opened.
                Encoding endocding = EncodingType.GetType(file);
                fs = File.Open(file, FileMode.Open);
                StreamReader sr = new StreamReader(fs, endocding);
                StringBuilder sb = new StringBuilder();

                while (!sr.EndOfStream)
                {
                    // ReadLine drops the line breaks, so each line is put back with a line break
                    // after it; a "--" comment then ends at its own line.
                    sb.AppendLine(sr.ReadLine());
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any open or read failure is reported only as SQL_FILE_ERROR, without the
                // original exception's details.
                throw new SQLiteException(SQLiteException.SQL_FILE_ERROR);
            }
            finally
            {
                if (null != fs) { fs.Close(); }
            }
        }

        /// <summary>
        /// excute sql file with thesame sql data base file
        /// </summary>
        /// <param name="dbFile">sql data base file</param>
        /// <param name="querryFileList">set sql file</param>
        public static void excute(string dbFile, List<string> querryFileList)
        {
            
            // dbFile is relative to the executable's directory, e.g. data.db becomes
            // C:\app\data.db.
            string dbPath = ApplicationConstants.instance().getExeFileDirectory() + "\\" + dbFile;
            string connStr = "Data Source=" + dbPath + ";BinaryGUID=0";
            SQLiteConnection conn = new SQLiteConnection(connStr);
            try
            {
                conn.Open();
                SQLiteTransaction tranc = null;
                // Scripts commit one at a time, so a later failure leaves earlier scripts
                // committed; an empty list only opens and closes the connection.
                foreach (string querryFile in querryFileList)
                {
                    tranc = conn.BeginTransaction();
                    try
                    {
                        SQLiteCommand comm = conn.CreateCommand();
                        comm.CommandText = loadFile(querryFile);
                        comm.ExecuteNonQuery();
                        tranc.Commit();
                    }
                    catch (Exception ex1)
                    {
                        // The message has the form dbFile:querryFile:error text.
                        throw new SQLiteException(SQLiteException.QUERRY_EXCUTE_ERROR, dbFile + ":" + querryFile + ":" + ex1.Message);
                    }
                }
            }
            catch (SQLiteException ex)
            {
                // Passes the per-script SQLiteException through unchanged; only other failures,
                // such as in Open, become UNKONW_ERROR.
                throw ex;
            }
            catch(Exception ex)
            {
                throw new SQLiteException(SQLiteException.UNKONW_ERROR, ex.Message);
            }
            finally
            {
                try
                {
                    // Errors while closing are swallowed so they never replace the exception
                    // already being thrown.
                    conn.Close();
                }
                catch (Exception ex2)
                {
                }
            }
        }
    }
}
