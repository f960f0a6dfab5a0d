/*
 * Builds and hands out NHibernate sessions for the databases described by DbConfigUtil. In service
 * mode, as reported by ServiceUtil, it builds one session factory per ServerDB entry, keyed by
 * scope, and picks one for a boss ID through GetBossIdx. Otherwise it builds a client factory and
 * a base-config factory. Sessions from the main factories are wrapped in NHSession, while the
 * client base-config session is returned as NHibernate opens it. The factories are built in the
 * constructor on first access to Instance. Raw SQL helpers return the last inserted ID, the server
 * time and the latest LastOperateTime of a table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using Service;
using MySql.Data.MySqlClient;
using CommonModule;

namespace CommonDao
{
    public class NHDaoUtil
    {
        /// <summary>
        /// The two client factories are set only outside service mode; serverSessionFactory is set
        /// only in service mode.
        /// </summary>
        private ISessionFactory clientSessionFactory;
        private ISessionFactory clientBaseConfigSessionFactory;
        private IDictionary<int, ISessionFactory> serverSessionFactory;

        public static NHDaoUtil Instance
        {
            get { if (instance == null) instance = new NHDaoUtil(); return instance; }
        }

        private static NHDaoUtil instance = null;
        private static readonly object lockObj = new object();
        private readonly object padlock = new object();
        private readonly string AssemblyName = "PriteLio";
        private NHDaoUtil()
        {
            //load 
            LoadFactory();

        }

        /// <summary>
        /// Outside service mode, both ClientDB and ClientConfigDB must be configured, because
        /// buildSessionFactory reads dbInfo.type for each. Calling this again rebuilds the
        /// factories from the current DbConfigUtil settings.
        /// </summary>
        public void LoadFactory()
        {
            if (IsRunAsService())
            {
                serverSessionFactory = LoadServerFactory();
            }
            else
            {
                this.clientSessionFactory = buildSessionFactory(DbConfigUtil.Instance.DBConf.clientDBType);
                this.clientBaseConfigSessionFactory = buildSessionFactory(DbConfigUtil.Instance.DBConf.clientExpressDBType);
            }
        }

        /// <summary>
        /// GetBossIdx checks this map before asking the boss ID manager.
        /// </summary>
        private Dictionary<long, int> bossIdxMap = new Dictionary<long, int>();

        /// <summary>
        /// Builds a factory from the Type properties and the mapped classes in the PriteLio
        /// assembly. A failed build is tried once more; a second failure propagates.
        /// </summary>
        private ISessionFactory buildSessionFactory(DBInfo dbInfo)
        {
            Configuration cfg = new Configuration();
            //Set Property
            cfg.SetProperties(dbInfo.type.propertyDic);
            cfg.AddAssembly(AssemblyName);

            ISessionFactory ret = null;

            try
            {
                ret = cfg.BuildSessionFactory();
            }
            catch (System.Exception)
            {
                ret = cfg.BuildSessionFactory();
            }

            return ret;
        }

        /// <summary>
        /// Scopes must be distinct. Two ServerDB entries without a Scope attribute both get key 0,
        /// and the second Add throws ArgumentException.
        /// </summary>
        private IDictionary<int, ISessionFactory> LoadServerFactory()
        {
            IDictionary<int, ISessionFactory> sSessionFactory = new Dictionary<int, ISessionFactory>();
            DbConfigUtil.Instance.DBConf.serverDBTypeList.ForEach
            (dbType => 
                {
                    sSessionFactory.Add(dbType.scope, buildSessionFactory(dbType));
                }
            );
            return sSessionFactory;
        }

        /// <summary>
        /// Uses the boss ID held by ServiceUtil.
        /// </summary>
        public ISession GetSession()
        {
            return GetSession(GetBossId());
        }

        /// <summary>
        /// Service mode has no separate base-config factory, so the current boss's session is
        /// returned.
        /// </summary>
        public ISession GetBaseConfigSession()
        {
            if (!IsRunAsService())
            {
                return this.clientBaseConfigSessionFactory.OpenSession();
            }
            else
            {
                return GetSession();
            }
        }

        public ISession GetSession(long bossID)
        {
            if (IsRunAsService())
            {
                return GetServerSession(bossID);
            }
            else
            {
                return new NHSession(this.clientSessionFactory.OpenSession());
            }
        }

        /// <summary>
        /// An index that has no factory throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public ISession GetServerSession(long bossID)
        {
            int bossIdx = GetBossIdx(bossID);
            return new NHSession(serverSessionFactory[bossIdx].OpenSession());
        }

        /// <summary>
        /// Looks up keys 0 through Count-1, so it expects scopes numbered from 0 without gaps. The
        /// caller owns the returned sessions and must dispose them.
        /// </summary>
        public ISession[] GetAllServerSession()
        {
            ISession[] ret = null;
            if (IsRunAsService())
            {
                ret = new ISession[serverSessionFactory.Count];
                for (int i = 0; i < serverSessionFactory.Count; i++)
                {
                    ret[i] = new NHSession(serverSessionFactory[i].OpenSession());
                }
            }
            else
            {
                ret = new ISession[1];
                ret[0] = new NHSession(this.clientSessionFactory.OpenSession());
            }

            return ret;
        }

        public int getServerDbCount()
        {
            return serverSessionFactory.Count;
        }
        /// <summary>
        /// Unlike GetServerSession, an unknown index is logged before throwing.
        /// </summary>
        public ISession GetSessionByDbIndex(int dbIndex)
        {
            if (IsRunAsService())
            {
                if (serverSessionFactory.ContainsKey(dbIndex))
                {
                    return new NHSession(serverSessionFactory[dbIndex].OpenSession());
                }
                else
                {
                    Log.Instance.E("NHDaoUtil-传入的dbIndex为：" + dbIndex + ",但不包含在字典里");
                    throw new Exception("NHDaoUtil-传入的dbIndex为：" + dbIndex + ",但不包含在字典里");
                }
            }
            else
            {
                return new NHSession(this.clientSessionFactory.OpenSession());
            }           
        }

        /// <summary>
        /// Outside service mode this returns the ordinary client session.
        /// </summary>
        public ISession GetBossInfoDB()
        {
            return Instance.GetSessionByDbIndex(0); //固定bossinfo所属的DB
        }


        /// <summary>
        /// Uses SQLite's function by default and MySQL's when the connection is a MySqlConnection.
        /// Both report the last insert on that connection, so the call must use the session that
        /// did the insert. Returns 0 when no row comes back.
        /// </summary>
        public long GetLastInsertID(ISession iSession)
        {
            string sql = "SELECT LAST_INSERT_ROWID()";

            if (iSession.Connection is MySqlConnection)
            {
                sql = "SELECT LAST_INSERT_ID()";
            }

            System.Data.IDbConnection conn = iSession.Connection;
            System.Data.IDbCommand command = conn.CreateCommand();
            command.CommandText = sql;
            using (System.Data.IDataReader dr = command.ExecuteReader())
            {
                if (dr.Read())
                {
                    return Convert.ToInt64(dr[0]);
                }
            }
            return 0;
        }


        private bool IsRunAsService()
        {
            return ServiceUtil.Instance.IsRunAsService;
        }

        private long GetBossId()
        {

            return ServiceUtil.Instance.BossID;
        }
        /// <summary>
        /// Outside service mode, or for a boss ID below 1, the index is 0; for example, bossID 0
        /// maps to the factory with scope 0. Otherwise the map is checked once without the lock and
        /// again under it before the boss ID manager supplies the index.
        /// </summary>
        public int GetBossIdx(long bossID)
        {
            
            if (!ServiceUtil.Instance.IsRunAsService) return 0;
            if (bossID < 1) { 
                return 0; 
            }

            int bossIdx = 0;
            if (this.bossIdxMap.TryGetValue(bossID, out bossIdx)) return bossIdx;
            lock (lockObj)
            {

                if (this.bossIdxMap.TryGetValue(bossID, out bossIdx)) return bossIdx;
                bossIdx = CommonModule.ServerUtil.Instance.iBossIDMgrS.GetBossIDIdx(bossID);
                return bossIdx;
            }
        }

        /// <summary>
        /// Returns a default DateTime when the query yields no row.
        /// </summary>
        public DateTime GetCurTimestamp(System.Data.IDbConnection conn)
        {
            System.Data.IDbCommand command = conn.CreateCommand();
            command.CommandText = "select CURRENT_TIMESTAMP;";
            using (System.Data.IDataReader dr = command.ExecuteReader())
            {
                if (dr.Read())
                {
                    DateTime str = (DateTime)dr[0];
                    return str;
                }
            }
            return new DateTime();
        }

        /// <summary>
        /// The table name is checked because it is placed directly into the SQL text. A table with
        /// no rows gives NULL and returns DateTime.MinValue. The column may come back as a string
        /// (SQLite) or a DateTime (MySQL); both go through text.
        /// </summary>
        public DateTime GetLastOperTime_NoBossID(string tableName)
        {
            if (!CommDBExt.IsSafeIdentifier(tableName))
                throw new ArgumentException("Invalid table name", "tableName");
            // Reads from the current boss's session, whose boss ID comes from ServiceUtil.
            using (ISession sess = NHDaoUtil.Instance.GetSession())
            {
                System.Data.Common.DbConnection conn = sess.Connection as System.Data.Common.DbConnection;
                System.Data.Common.DbCommand command = conn.CreateCommand();
                command.CommandText = string.Format("select max(LastOperateTime) from {0};", tableName); 
                DateTime retTimestamp = new DateTime();
                using (System.Data.Common.DbDataReader dr = command.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        if (!dr.IsDBNull(0))
                        {
                            string val = Convert.ToString(dr[0]);   
                            retTimestamp = DateTime.Parse(val);
                        }
                    }
                }
                return retTimestamp;
            }
        }

        /// <summary>
        /// Works like GetLastOperTime_NoBossID but reads through the base-config session, which in
        /// service mode is the current boss's database.
        /// </summary>
        public DateTime GetBaseConfigLastOperTime_NoBossID(string tableName)
        {
            if (!CommDBExt.IsSafeIdentifier(tableName))
                throw new ArgumentException("Invalid table name", "tableName");
            using (ISession sess = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                System.Data.Common.DbConnection conn = sess.Connection as System.Data.Common.DbConnection;
                System.Data.Common.DbCommand command = conn.CreateCommand();
                command.CommandText = string.Format("select max(LastOperateTime) from {0};", tableName);
                DateTime retTimestamp = new DateTime();
                using (System.Data.Common.DbDataReader dr = command.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        if (!dr.IsDBNull(0))
                        {
                            string val = Convert.ToString(dr[0]);
                            retTimestamp = DateTime.Parse(val);
                        }
                    }
                }
                return retTimestamp;
            }
        }
    }
}
