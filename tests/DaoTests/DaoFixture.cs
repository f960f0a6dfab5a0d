using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using Xunit;

namespace DaoTests
{
    /// <summary>The process joins the run folder and runs the DAOs in server mode, as the server's services call them.</summary>
    public class DaoFixture
    {
        public DaoFixture()
        {
            Db.JoinRunFolder();
            Service.ServiceUtil.Instance.IsRunAsService = true;
        }
    }

    [CollectionDefinition("dao")]
    public class DaoCollection : ICollectionFixture<DaoFixture>
    {
    }

    public static class Db
    {
        /// <summary>As ServerFixture.JoinRunFolder: BaseDirectory = run/, Common\ probed.</summary>
        public static void JoinRunFolder()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Backend.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            string run = Path.Combine(dir, "run") + "/";
            AppDomain domain = AppDomain.CurrentDomain;
            if (domain.BaseDirectory == run)
                return;
            PropertyInfo p = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            ((AppDomainSetup)p.GetValue(domain)).ApplicationBase = run;
#pragma warning disable 618
            domain.AppendPrivatePath("Common");
#pragma warning restore 618
        }

        /// <summary>The DAO registered under name, with this thread's server environment (BossID 0 = database 0).</summary>
        public static T Dao<T>(string name, long employeeID = 0) where T : class
        {
            Service.ServiceUtil.Instance.ServerEnv = new Service.Environment { BossID = 0, EmployeeID = employeeID, SesssionID = "" };
            return (T)Service.ServiceMgr.Instance.GetDAOService(name);
        }

        /// <summary>Runs sql on server database db (@p0, @p1, ... = args) and returns the first column of the first row as long.</summary>
        public static long Sql(int db, string sql, params object[] args)
        {
            string conf = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Config/dbconf.xml");
            using (MySqlConnection conn = new MySqlConnection(Regex.Matches(conf, "Server=[^<]*")[db].Value))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                object v = cmd.ExecuteScalar();
                return v == null || v is DBNull ? 0 : Convert.ToInt64(v);
            }
        }

        public static long NewID()
        {
            return 7000000000000L + new Random(Guid.NewGuid().GetHashCode()).Next();
        }
    }
}
