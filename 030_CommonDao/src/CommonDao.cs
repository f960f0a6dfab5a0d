/*
 * Builds and runs plain SQL for any IEntity type on the ADO.NET connection behind an NHibernate
 * session. The table name is the entity's CLR type name, and the columns come from the entity's
 * field-name dictionary. Most operations come in layers. A core overload takes an ISession and
 * does the work. Thin wrappers obtain a session from NHDaoUtil (the default, BaseConfig or indexed
 * database) and dispose it. List overloads loop the core call inside one transaction and return
 * the items that affected no rows. Entity values and ids are sent as named @parameters, while
 * table and column names are concatenated into the command text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using NHibernate;
using NHibernate.Cfg;
using Service;
using PriteLio.DbModel;

namespace CommonDao
{
    /// <summary>
    /// Callers normally go through Instance. No constructor is declared, so the implicit public
    /// parameterless one also lets other code create separate objects with new.
    /// </summary>
    public class CommonDao : ICommonDao
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static CommonDao instance = null;

        /// <summary>
        /// 全局对象
        /// </summary>
        public static CommonDao Instance
        {
            get
            {
                // The first read of Instance creates the object, and every later read returns that
                // same object.
                if (instance == null)
                    instance = new CommonDao();

                return instance;
            }
        }

        /// <summary>
        /// 获取服务名称
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            // A constant string that does not depend on the object's state or runtime type.
            return "ICommonDao";
        }

        private readonly object padlock = new object();

        #region Replace
        /// <summary>
        /// 替换(增加/覆盖)单条实体数据
        /// </summary>
        public int Replace<T>(ISession iSession, T entity)
            where T : IEntity
        {
            // The command is created on the session's raw connection, so the statement runs as
            // plain SQL rather than through NHibernate's entity mapping.
            var iDbCommand = iSession.Connection.CreateCommand();

            // Unlike Add, no key is removed here, so ID and LastOperateTime are written with the
            // entity's own values. MySQL and SQLite REPLACE deletes a row that clashes on a
            // primary or unique key and inserts the new one.
            List<string> fieldNameList = entity.GetFieldNameValueDict().Keys.ToList();

            StringBuilder sb = new StringBuilder();
            // The table is the type's short name: an entity class Item yields "replace into Item
            // (" with no schema or namespace prefix.
            sb.Append("replace into ").Append(typeof(T).Name).Append(" (");

            // The counter only decides whether a separator goes before a name. Both loops walk the
            // same list in the same order, which keeps the Nth column paired with the Nth
            // @parameter.
            int i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(fieldName);
                i++;
            }

            sb.Append(") values (");
            i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                // For fields Name and Level the finished text is "replace into Item (Name, Level)
                // values (@Name, @Level)", with two parameters bound.
                sb.Append("@").Append(fieldName);

                // Each parameter is bound under the bare field name. Its value is read from a new
                // GetFieldNameValueDict call per field, so that call must return the same keys it
                // returned above.
                iDbCommand.AddParameter(fieldName, entity.GetFieldNameValueDict()[fieldName]);

                i++;
            }
            sb.Append(")");
            iDbCommand.CommandText = sb.ToString();

            // The affected-row figure comes from MyExeNonQuery and is returned to the caller
            // unchanged.
            return iDbCommand.MyExeNonQuery();
        }

        #endregion

        #region Add

        /// <summary>
        /// 增加单条实体数据
        /// </summary>
        public int Add<T>(ISession iSession, T entity, out long id)
            where T : IEntity
        {
            // The command is built on the session's connection, and the id query below uses the
            // same connection.
            var iDbCommand = iSession.Connection.CreateCommand();

            // ID and LastOperateTime are left out of the insert, so any values the entity holds
            // for them are ignored. List.Remove is a no-op when a name is absent, so entities
            // lacking either field still work.
            List<string> fieldNameList = entity.GetFieldNameValueDict().Keys.ToList();
            fieldNameList.Remove("ID");
            fieldNameList.Remove("LastOperateTime");

            StringBuilder sb = new StringBuilder();
            // For Item with fields ID, Name and LastOperateTime the text becomes "insert into Item
            // (Name) values (@Name)".
            sb.Append("insert into ").Append(typeof(T).Name).Append(" (");

            int i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(fieldName);
                i++;
            }
            sb.Append(") values (");
            i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append("@").Append(fieldName);

                iDbCommand.AddParameter(fieldName, entity.GetFieldNameValueDict()[fieldName]);

                i++;
            }
            sb.Append(")");
            iDbCommand.CommandText = sb.ToString();

            // The row count of the insert is kept as the return value; the generated identity is
            // fetched in a separate statement afterwards.
            int ret = iDbCommand.MyExeNonQuery();

            // The dialect is chosen from the connection class name. A name containing "SQLite"
            // gets SQLite's last_insert_rowid(), and any other name gets the MySQL-style
            // LAST_INSERT_ID().
            var dbType = iSession.Connection.GetType().Name;
            string scriptText = "select LAST_INSERT_ID();";
            if (dbType.Contains("SQLite"))
            {
                scriptText = "select LAST_INSERT_ROWID();";
            }

            // A second command on the same connection is needed because both functions report the
            // last id generated on that connection. A different connection, or another insert in
            // between, would give a different number.
            iDbCommand = iSession.Connection.CreateCommand();
            iDbCommand.CommandText = scriptText;
            object obj = iDbCommand.ExecuteScalar();
            // A DBNull result sets id to 0. Otherwise the scalar is converted with
            // Convert.ToInt64, which accepts any boxed numeric type in range.
            if (!(obj is DBNull))
            {
                id = Convert.ToInt64(obj);
            }
            else
            {
                id = 0;
            }
            return ret;
        }

        /// <summary>
        /// 增加单条实体数据
        /// </summary>
        public int Add<T>(T entity, out long id)
            where T : IEntity
        {
            // Opens a default-database session for this call only and disposes it on return. No
            // transaction is started, so the insert and the id query each run on their own.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Add(iSession, entity, out id);
            }
        }

        /// <summary>
        /// 增加单条实体数据
        /// </summary>
        public int Add<T>(T entity) where T : IEntity
        {
            // The same session handling as above, but without reading back the generated id.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Add(iSession, entity);
            }
        }

        /// <summary>
        /// 增加单条实体数据
        /// </summary>
        public int Add<T>(ISession iSession, T entity)
            where T : IEntity
        {
            // Builds the same insert as the id-returning overload, leaving out ID and
            // LastOperateTime, but runs it with ExecuteNonQuery and does not query the identity.
            var iDbCommand = iSession.Connection.CreateCommand();

            List<string> fieldNameList = entity.GetFieldNameValueDict().Keys.ToList();
            fieldNameList.Remove("ID");
            fieldNameList.Remove("LastOperateTime");

            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ").Append(typeof(T).Name).Append(" (");

            int i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(fieldName);
                i++;
            }
            sb.Append(") values (");
            i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append("@").Append(fieldName);

                iDbCommand.AddParameter(fieldName, entity.GetFieldNameValueDict()[fieldName]);

                i++;
            }
            sb.Append(")");
            iDbCommand.CommandText = sb.ToString();

            // Returns the provider's affected-row count. The list overloads count any value below
            // 1 as a failed insert.
            return iDbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 在<param name="iSession">定数据库链接</param>下批量增加实体列表数据
        /// </summary>
        public List<T> Add<T>(ISession iSession, List<T> entityList)
            where T : IEntity
        {
            // The returned list holds the entities whose insert reported fewer than 1 affected
            // row, so an empty list means every insert affected a row. Exceptions are not caught,
            // so one throwing row stops the loop.
            List<T> failedList = new List<T>();
            foreach (T entity in entityList)
            {
                int ret = Add(iSession, entity);
                if (ret < 1)
                {
                    failedList.Add(entity);
                }
            }
            return failedList;
        }

        /// <summary>
        /// 批量增加实体列表数据
        /// </summary>
        public List<T> Add<T>(List<T> entityList)
            where T : IEntity
        {
            // All inserts share one session and one transaction. Commit runs even when some
            // entities end up in the failed list, so the rows that did insert are kept. If an
            // insert throws, Commit is never reached and the transaction is disposed uncommitted.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = Add(iSession, entityList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 批量增加实体列表数据(带ID)
        /// </summary>
        public List<T> AddWithID<T>(List<T> entityList)
            where T : IEntity
        {
            // The same transactional pattern as Add(List), but each entity goes through the
            // AddWithID overload, which keeps the ID column.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = AddWithID(iSession, entityList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 在<param name="iSession">定数据库链接</param>下批量增加实体列表数据(带ID)
        /// </summary>
        public List<T> AddWithID<T>(ISession iSession, List<T> entityList)
            where T : IEntity
        {
            // Entities whose insert affected fewer than 1 row are returned. Order follows the
            // input list, and a thrown exception ends the loop early.
            List<T> failedList = new List<T>();
            foreach (T entity in entityList)
            {
                int ret = AddWithID(iSession, entity);
                if (ret < 1)
                {
                    failedList.Add(entity);
                }
            }
            return failedList;
        }

        /// <summary>
        /// 增加单条实体数据(带ID)
        /// </summary>
        public int AddWithID<T>(ISession iSession, T entity)
            where T : IEntity
        {
            var iDbCommand = iSession.Connection.CreateCommand();

            // Every key becomes a column, including ID and LastOperateTime. The statement
            // therefore matches Replace, except that a clash on a unique key raises a database
            // error instead of overwriting the row.
            List<string> fieldNameList = entity.GetFieldNameValueDict().Keys.ToList();

            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ").Append(typeof(T).Name).Append(" (");

            int i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(fieldName);
                i++;
            }
            sb.Append(") values (");
            i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append("@").Append(fieldName);

                // As in Add, the value for each @field is read from a fresh GetFieldNameValueDict
                // call, keyed by the same name used for the column.
                iDbCommand.AddParameter(fieldName, entity.GetFieldNameValueDict()[fieldName]);

                i++;
            }
            sb.Append(")");
            iDbCommand.CommandText = sb.ToString();

            return iDbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 批量增加实体列表数据(带ID，除开LastOperateTime)
        /// </summary>
        public List<T> AddWithIDExpectLastOperateTime<T>(List<T> entityList)
            where T : IEntity
        {
            // A transactional wrapper on the default database over the list overload below. It
            // commits even when some entities are returned as failed.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = AddWithIDExpectLastOperateTime(iSession, entityList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 在<param name="iSession">定数据库链接</param>下批量增加实体列表数据(带ID，除开LastOperateTime)
        /// </summary>
        public List<T> AddWithIDExpectLastOperateTime<T>(ISession iSession, List<T> entityList)
            where T : IEntity
        {
            // Each entity is inserted separately on the shared session. Those reporting fewer than
            // 1 affected row are collected and returned in input order.
            List<T> failedList = new List<T>();
            foreach (T entity in entityList)
            {
                int ret = AddWithIDExpectLastOperateTime(iSession, entity);
                if (ret < 1)
                {
                    failedList.Add(entity);
                }
            }
            return failedList;
        }

        /// <summary>
        /// 增加单条实体数据(带ID，除开LastOperateTime)
        /// </summary>
        public int AddWithIDExpectLastOperateTime<T>(ISession iSession, T entity)
            where T : IEntity
        {
            var iDbCommand = iSession.Connection.CreateCommand();

            // Only LastOperateTime is removed and ID stays. For example, fields ID, Name and
            // LastOperateTime give "insert into Item (ID, Name) values (@ID, @Name)".
            List<string> fieldNameList = entity.GetFieldNameValueDict().Keys.ToList();
            fieldNameList.Remove("LastOperateTime");

            StringBuilder sb = new StringBuilder();
            sb.Append("insert into ").Append(typeof(T).Name).Append(" (");

            int i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(fieldName);
                i++;
            }
            sb.Append(") values (");
            i = 0;
            foreach (string fieldName in fieldNameList)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append("@").Append(fieldName);

                iDbCommand.AddParameter(fieldName, entity.GetFieldNameValueDict()[fieldName]);

                i++;
            }
            sb.Append(")");
            iDbCommand.CommandText = sb.ToString();

            return iDbCommand.ExecuteNonQuery();
        }



        /// <summary>
        /// 增加单条实体数据
        /// </summary>
        public int BaseConfigAdd<T>(T entity, out long id)
            where T : IEntity
        {
            // The BaseConfig variants reuse the same core methods but take their session from
            // GetBaseConfigSession, so they work against that database instead of the default one.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Add(iSession, entity, out id);
            }
        }

        /// <summary>
        /// 增加单条实体数据
        /// </summary>
        public int BaseConfigAdd<T>(T entity)
            where T : IEntity
        {
            // No transaction here; the single insert runs on a BaseConfig session that is disposed
            // when the method returns.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Add(iSession, entity);
            }
        }

        /// <summary>
        /// 批量增加实体列表数据
        /// </summary>
        public List<T> BaseConfigAdd<T>(List<T> entityList)
            where T : IEntity
        {
            // All inserts run in one transaction on a BaseConfig session. It commits even if some
            // entities come back as failed.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = Add(iSession, entityList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 批量增加实体列表数据(带ID)
        /// </summary>
        public List<T> BaseConfigAddWithID<T>(List<T> entityList)
            where T : IEntity
        {
            // The transactional list insert with IDs, run against the BaseConfig session.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = AddWithID(iSession, entityList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 批量增加实体列表数据(带ID，除开LastOperateTime)
        /// </summary>
        public List<T> BaseConfigAddWithIDExpectLastOperateTime<T>(List<T> entityList)
           where T : IEntity
        {
            // The transactional list insert with ID but without LastOperateTime, run against the
            // BaseConfig session.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = AddWithIDExpectLastOperateTime(iSession, entityList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// 指定字段更新实体
        /// </summary>
        /// <param name="entity">待更新实体</param>
        /// <param name="fieldNameList">待更新字段集合，传null表示更新所有字段</param>
        /// <returns>实际更新数目</returns>
        public int Update<T>(T entity, List<string> fieldNameList)
            where T : IEntity
        {
            // Opens and disposes a default-database session; the single update statement runs
            // without a transaction.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Update<T>(iSession, entity, fieldNameList);
            }
        }
        /// <summary>
        /// 指定字段更新实体
        /// </summary>
        /// <param name="iSession">指定的数据库连接</param>
        /// <param name="entity">待更新实体</param>
        /// <param name="fieldNameList">待更新字段集合，传null表示更新所有字段</param>
        /// <returns>实际更新数目</returns>
        public int Update<T>(ISession iSession, T entity, List<string> fieldNameList)
            where T : IEntity
        {
            // The command uses the session's raw connection, like every other core method here.
            var iDbCommand = iSession.Connection.CreateCommand();

            // A null list expands to every key in the entity dictionary, ID included, so a full
            // update also writes "ID = @ID" in the set clause.
            if (fieldNameList == null)
            {
                fieldNameList = entity.GetFieldNameValueDict().Keys.ToList();
            }

            // For fields Name and Level on Item the text becomes "update Item set Name =
            // @Name,Level = @Level where ID = @ID".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ");
            strSql.Append(typeof(T).Name);
            strSql.Append(" set ");

            int i = 0;
            foreach (string field in fieldNameList)
            {
                if (i > 0)
                {
                    strSql.Append(",");
                }
                strSql.Append(field);
                strSql.Append(" = @");
                strSql.Append(field);

                // Values come from GetFieldValue for each field, not from the dictionary that
                // supplied the default list.
                iDbCommand.AddParameter(field, entity.GetFieldValue(field));

                i++;
            }
            strSql.Append(" where ID = @ID");

            // @ID is bound here only when the set list lacks ID. When ID is in the list, the
            // parameter added in the loop serves both the set clause and the where clause, so the
            // name is never bound twice.
            if (!(fieldNameList.Contains("ID")))
                iDbCommand.AddParameter("ID", entity.GetFieldValue("ID"));

            iDbCommand.CommandText = strSql.ToString();
            // Returns the provider's affected-row count. The list overloads put an entity in the
            // failed list when this is below 1.
            return iDbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 更新实体,以后用ID指定更新
        /// </summary>
        /// <param name="entity">待更新实体</param>
        /// <returns>实际更新数目</returns>
        public int Update<T>(T entity)
            where T : IEntity
        {
            // A full update: passing null makes the core overload use every field of the entity.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Update(iSession, entity, null);
            }
        }

        /// <summary>
        /// 在<param name="iSession">定数据库链接</param>下更新实体列表，指定字段和要更新的实体列表
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> Update<T>(ISession iSession, List<T> entityList, List<string> fieldNameList)
            where T : IEntity
        {
            // The same fieldNameList instance is used for every entity. When it is null, each call
            // builds its own field list from that entity.
            List<T> failedList = new List<T>();
            foreach (T entity in entityList)
            {
                int ret = Update(iSession, entity, fieldNameList);
                if (ret < 1)
                {
                    failedList.Add(entity);
                }
            }
            return failedList;
        }

        /// <summary>
        /// 事务执行数据批量更新(指定字段)
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> Update<T>(List<T> entityList, List<string> fieldNameList)
            where T : IEntity
        {
            // One session and one transaction cover the whole list. Commit happens even when
            // entities are returned as not updated.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = Update(iSession, entityList, fieldNameList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 事务执行数据批量更新(指定字段和使用特定数据源)
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> Update<T>(List<T> entityList, List<string> fieldNameList, int dbIndex)
            where T : IEntity
        {
            // Same as the overload above, except the session comes from GetSessionByDbIndex, so
            // dbIndex picks the database.
            using (ISession iSession = NHDaoUtil.Instance.GetSessionByDbIndex(dbIndex))
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = Update(iSession, entityList, fieldNameList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 事务执行数据批量更新
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> Update<T>(List<T> entityList)
            where T : IEntity
        {
            // A transactional full update of every entity on the default database; null means all
            // fields per entity.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = Update(iSession, entityList, null);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 指定字段更新实体(自动更新LastOperateTime)
        /// </summary>
        /// <param name="iSession">指定的数据库连接</param>
        /// <param name="entity">待更新实体</param>
        /// <param name="fieldNameList">待更新字段集合，传null表示更新所有字段</param>
        /// <returns>实际更新数目</returns>
        public int UpdateExpectLastOperateTime<T>(ISession iSession, T entity, List<string> fieldNameList)
            where T : IEntity
        {
            // Works like Update(iSession, entity, fieldNameList), except LastOperateTime is never
            // written.
            var iDbCommand = iSession.Connection.CreateCommand();

            // With null, a new list is built from the dictionary, so the removal below touches
            // only that local copy.
            if (fieldNameList == null)
            {
                fieldNameList = entity.GetFieldNameValueDict().Keys.ToList();
            }

            // A caller-supplied list is changed in place: after this call it no longer contains
            // LastOperateTime. For fields Name and LastOperateTime the text is "update Item set
            // Name = @Name where ID = @ID".
            fieldNameList.Remove("LastOperateTime");

            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ");
            strSql.Append(typeof(T).Name);
            strSql.Append(" set ");

            int i = 0;
            foreach (string field in fieldNameList)
            {
                if (i > 0)
                {
                    strSql.Append(",");
                }
                strSql.Append(field);
                strSql.Append(" = @");
                strSql.Append(field);

                iDbCommand.AddParameter(field, entity.GetFieldValue(field));

                i++;
            }
            strSql.Append(" where ID = @ID");
            // The same ID rule as in Update: @ID is added only when the set clause did not already
            // bind it.
            if (!(fieldNameList.Contains("ID")))
                iDbCommand.AddParameter("ID", entity.GetFieldValue("ID"));

            iDbCommand.CommandText = strSql.ToString();
            return iDbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 在<param name="iSession">定数据库链接</param>下更新实体列表，指定字段和要更新的实体列表(自动更新LastOperateTime)
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> UpdateExpectLastOperateTime<T>(ISession iSession, List<T> entityList, List<string> fieldNameList)
            where T : IEntity
        {
            // When a non-null list is shared, the first call strips LastOperateTime from it, so
            // later iterations receive a list already without that name.
            List<T> failedList = new List<T>();
            foreach (T entity in entityList)
            {
                int ret = UpdateExpectLastOperateTime<T>(iSession, entity, fieldNameList);
                if (ret < 1)
                {
                    failedList.Add(entity);
                }
            }
            return failedList;
        }

        /// <summary>
        /// 事务执行数据批量更新
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> UpdateExpectLastOperateTime<T>(List<T> entityList)
            where T : IEntity
        {
            // A transactional update of all fields except LastOperateTime for each entity on the
            // default database.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = UpdateExpectLastOperateTime(iSession, entityList, null);
                    transaction.Commit();
                    return ret;
                }
            }
        }



        #region BaseConfig
        /// <summary>
        /// 指定字段更新实体
        /// </summary>
        /// <param name="entity">待更新实体</param>
        /// <param name="fieldNameList">待更新字段集合，传null表示更新所有字段</param>
        /// <returns>实际更新数目</returns>
        public int BaseConfigUpdate<T>(T entity, List<string> fieldNameList)
            where T : IEntity
        {
            // Single-entity update against the BaseConfig session; null fieldNameList means every
            // field.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Update<T>(iSession, entity, fieldNameList);
            }
        }

        /// <summary>
        /// 更新实体,以后用ID指定更新
        /// </summary>
        /// <param name="entity">待更新实体</param>
        /// <returns>实际更新数目</returns>
        public int BaseConfigUpdate<T>(T entity)
            where T : IEntity
        {
            // A full update by ID against the BaseConfig session, without a transaction.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Update(iSession, entity, null);
            }
        }

        /// <summary>
        /// 事务执行数据批量更新(指定字段)
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> BaseConfigUpdate<T>(List<T> entityList, List<string> fieldNameList)
            where T : IEntity
        {
            // A transactional list update on the BaseConfig session that returns entities whose
            // update affected no row.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = Update(iSession, entityList, fieldNameList);
                    transaction.Commit();
                    return ret;
                }
            }
        }

        /// <summary>
        /// 事务执行数据批量更新
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> BaseConfigUpdate<T>(List<T> entityList)
            where T : IEntity
        {
            // A transactional full update of each entity on the BaseConfig session.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = Update(iSession, entityList, null);
                    transaction.Commit();
                    return ret;
                }
            }
        }


        /// <summary>
        /// 事务执行数据批量更新(自动更新LastOperateTime)
        /// </summary>
        /// <returns>不更新任何数据的实体列表</returns>
        public List<T> BaseConfigUpdateExpectLastOperateTime<T>(List<T> entityList)
            where T : IEntity
        {
            // The BaseConfig counterpart of UpdateExpectLastOperateTime(List): all fields except
            // LastOperateTime, inside one committed transaction.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    List<T> ret = UpdateExpectLastOperateTime(iSession, entityList, null);
                    transaction.Commit();
                    return ret;
                }
            }
        }
        #endregion


        #endregion

        #region Delete

        /// <summary>
        /// 删除符合条件的实体
        /// </summary>
        public int Delete<T>(ISession iSession, SQLCondition cond)
            where T : IEntity
        {
            // The command is created on the session's raw connection, bypassing NHibernate's
            // entity handling.
            var iDbCommand = iSession.Connection.CreateCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ").Append(typeof(T).Name);

            // A null condition leaves out the where clause, so every row in the table is deleted.
            if (cond != null)
            {
                // The condition is written into the text through its ToString, and BindSQLCond
                // attaches its values to the same command. Both come from the one cond object,
                // which keeps placeholders and bound values together.
                strSql.Append(" where ").Append(cond);
                iDbCommand.BindSQLCond(cond);
            }

            iDbCommand.CommandText = strSql.ToString();

            return iDbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 删除符合条件的实体
        /// </summary>
        public int Delete<T>(SQLCondition cond)
            where T : IEntity
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Delete<T>(iSession, cond);
            }
        }

        /// <summary>
        /// 删除某个实体
        /// </summary>
        public int Delete<T>(ISession iSession, long id)
            where T : IEntity
        {
            // Deletes by the ID column: Delete<Item>(5) runs "delete from Item where ID=@ID" with
            // @ID = 5 and returns 0 when no such row exists.
            var iDbCommand = iSession.Connection.CreateCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ").Append(typeof(T).Name).Append(" where ID=@ID");

            iDbCommand.AddParameter("ID", id);

            iDbCommand.CommandText = strSql.ToString();

            return iDbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 删除某个实体
        /// </summary>
        public int Delete<T>(long id)
            where T : IEntity
        {
            // Opens and disposes a default-database session; the single delete runs without a
            // transaction.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Delete<T>(iSession, id);
            }
        }

        /// <summary>
        /// 删除一组数据
        /// </summary>
        public List<T> Delete<T>(List<T> entityList)
            where T : IEntity
        {
            // Each entity's ID comes from GetID() cast to long. All deletes share one transaction,
            // which commits even when some rows were not found, and those entities are returned.
            List<T> failedList = new List<T>();
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    foreach (T entity in entityList)
                    {
                        int ret = Delete<T>(iSession, (long)entity.GetID());
                        if (ret < 1)
                        {
                            failedList.Add(entity);
                        }
                    }
                    transaction.Commit();
                }
            }

            return failedList;
        }

        public List<long> Delete<T>(List<long> idList)
            where T : IEntity
        {
            // A duplicated id shows how failures are reported: the first delete removes the row,
            // and the second affects 0 rows, so that id appears in the returned list.
            List<long> failedList = new List<long>();
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    foreach (long id in idList)
                    {
                        int ret = Delete<T>(iSession, id);
                        if (ret < 1)
                        {
                            failedList.Add(id);
                        }
                    }
                    transaction.Commit();
                }
            }

            return failedList;
        }

        // BaseConfig
        /// <summary>
        /// 删除符合条件的实体
        /// </summary>
        public int BaseConfigDelete<T>(SQLCondition cond)
            where T : IEntity
        {
            // Condition delete against the BaseConfig session; a null cond empties the table there
            // as well.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Delete<T>(iSession, cond);
            }
        }

        /// <summary>
        /// 删除某个实体
        /// </summary>
        public int BaseConfigDelete<T>(long id)
            where T : IEntity
        {
            // Single-id delete on the BaseConfig session, with no transaction.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Delete<T>(iSession, id);
            }
        }

        /// <summary>
        /// 删除一组数据
        /// </summary>
        public List<T> BaseConfigDelete<T>(List<T> entityList)
            where T : IEntity
        {
            // The BaseConfig counterpart of Delete(List<T>): one transaction, committed
            // regardless, and entities that deleted nothing are returned.
            List<T> failedList = new List<T>();
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    foreach (T entity in entityList)
                    {
                        int ret = Delete<T>(iSession, (long)entity.GetID());
                        if (ret < 1)
                        {
                            failedList.Add(entity);
                        }
                    }
                    transaction.Commit();
                }
            }

            return failedList;
        }

        public List<long> BaseConfigDelete<T>(List<long> idList)
            where T : IEntity
        {
            // The BaseConfig counterpart of Delete(List<long>): it returns the ids whose delete
            // affected fewer than 1 row.
            List<long> failedList = new List<long>();
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                using (ITransaction transaction = iSession.BeginTransaction())
                {
                    foreach (long id in idList)
                    {
                        int ret = Delete<T>(iSession, id);
                        if (ret < 1)
                        {
                            failedList.Add(id);
                        }
                    }
                    transaction.Commit();
                }
            }

            return failedList;
        }
        #endregion

        #region Exist

        /// <summary>
        /// 根据id判断实体是否存在
        /// </summary>
        public bool Exist<T>(ISession iSession, long id)
            where T : IEntity
        {
            // Any exception is swallowed and reported as false, whether from the query itself, a
            // missing table, or GetInt64 meeting a non-integer ID column.
            try
            {
                long existId = 0; // int会溢出

                var iDbCommand = iSession.Connection.CreateCommand();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("select ID from ").Append(typeof(T).Name).Append(" where ID=@ID");

                iDbCommand.AddParameter("ID", id);

                iDbCommand.CommandText = strSql.ToString();

                using (IDataReader iDataReader = iDbCommand.ExecuteReader())
                {
                    // Only the first row is read; with no match, existId stays 0.
                    if (iDataReader.Read())
                    {
                        existId = iDataReader.GetInt64(0);
                    }
                }
                // An id of 0 or below is reported as absent even when such a row is present.
                return existId > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据id判断实体是否存在
        /// </summary>
        public bool Exist<T>(long id)
            where T : IEntity
        {
            // Existence check on a default-database session opened and disposed for this call.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Exist<T>(iSession, id);
            }
        }

        // BaseConfig
        /// <summary>
        /// 根据id判断实体是否存在
        /// </summary>
        public bool BaseConfigExist<T>(long id)
            where T : IEntity
        {
            // The same existence check, run against the BaseConfig database.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Exist<T>(iSession, id);
            }
        }

        #endregion

        #region Get

        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public List<T> Get<T>(SQLCondition cond)
            where T : IEntity
        {
            // Condition-only lookup on the default database, with a null field list and no row
            // limit.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Get<T>(iSession, cond, null, 0);
            }
        }

        public long GetCount<T>(ISession iSession, SQLCondition cond)
            where T : IEntity
        {
            // The result stays 0 if the reader returns no row.
            long count = 0;
            var iDbCommand = iSession.Connection.CreateCommand();

            string entityName = typeof(T).Name;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // count(0) counts every row the condition matches; with a null cond it counts the
            // whole table.
            strSql.Append(" count(0) ");
            strSql.Append(" from ");
            strSql.Append(entityName);


            // The condition is handled as in Delete: its text is appended and its values are bound
            // on the same command.
            if (cond != null)
            {
                strSql.Append(" where ").Append(cond);
                iDbCommand.BindSQLCond(cond);
            }

            iDbCommand.CommandText = strSql.ToString();
            using (IDataReader iDataReader = iDbCommand.ExecuteReader())
            {
                // The aggregate yields one row, so the loop assigns once. The unboxing cast needs
                // the provider to return a boxed 64-bit integer; any other boxed type throws
                // InvalidCastException.
                while (iDataReader.Read())
                {
                    count = (long)iDataReader[0];
                }
            }

            return count;
        }

        public long GetCount<T>(SQLCondition cond)
            where T : IEntity
        {
            // Counts on a default-database session that is disposed on return.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return GetCount<T>(iSession, cond);
            }
        }

        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public List<T> Get<T>(SQLCondition cond, List<string> fieldNameList, int dbIndex)
            where T : IEntity
        {

            // Picks the database with GetSessionByDbIndex and applies no row limit.
            using (ISession iSession = NHDaoUtil.Instance.GetSessionByDbIndex(dbIndex))
            {
                return Get<T>(iSession, cond, fieldNameList, 0);
            }
        }


        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public List<T> Get<T>(SQLCondition cond, List<string> fieldNameList)
            where T : IEntity
        {

            // Default-database lookup with a field list and no row limit.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Get<T>(iSession, cond, fieldNameList, 0);
            }
        }

        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public List<T> Get<T>(SQLCondition cond, List<string> fieldNameList, int limitCount, int dbIndex)
            where T : IEntity
        {

            // Like the overload above, but limitCount is passed through, so a positive value caps
            // the rows returned.
            using (ISession iSession = NHDaoUtil.Instance.GetSessionByDbIndex(dbIndex))
            {
                return Get<T>(iSession, cond, fieldNameList, limitCount);
            }
        }

        /// <summary>
        /// 根据条件获取实体，0限制条数为无限制
        /// </summary>
        public List<T> Get<T>(ISession iSession, SQLCondition cond, List<string> fieldNameList, int limitCount)
            where T : IEntity
        {
            // An empty list is returned when nothing matches. Rows keep the order the database
            // delivers them in, since no order by clause is added.
            List<T> ret = new List<T>();
            var iDbCommand = iSession.Connection.CreateCommand();

            string entityName = typeof(T).Name;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // ToQueryField turns the field list into the column text. The GetAll and
            // condition-only overloads pass null here.
            strSql.Append(fieldNameList.ToQueryField());
            strSql.Append(" from ");
            strSql.Append(entityName);


            if (cond != null)
            {
                strSql.Append(" where ").Append(cond);
                iDbCommand.BindSQLCond(cond);
            }

            // Only a positive limit adds the clause, so 0 or a negative value returns every match.
            // "limit 0,N" is the offset-then-count form: GetSingle passes 1 and gets at most the
            // first row.
            if (limitCount > 0)
            {
                strSql.Append(" limit 0,@limitCount");
                iDbCommand.AddParameter("limitCount", limitCount);
            }

            iDbCommand.CommandText = strSql.ToString();
            using (IDataReader iDataReader = iDbCommand.ExecuteReader())
            {
                while (iDataReader.Read())
                {
                    // Each row gets a new entity created by type name through EntityFactory and
                    // cast to T; the cast throws if the factory returns a different type.
                    // DataReaderRead then fills that entity from the current row.
                    T entity = (T)(EntityFactory.CreateEntity(entityName));
                    entity.DataReaderRead(iDataReader);
                    ret.Add(entity);
                }
            }

            return ret;
        }

        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public T GetSingle<T>(SQLCondition cond, List<string> fieldNameList)
            where T : IEntity
        {

            // Asks Get for at most one row. No match returns default(T), which is null for
            // reference-type entities.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                List<T> entityList = Get<T>(iSession, cond, fieldNameList, 1);
                if (entityList != null && entityList.Count > 0)
                {
                    return entityList[0];
                }

                return default(T);
            }
        }

        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public List<T> BaseConfigGet<T>(SQLCondition cond)
            where T : IEntity
        {
            // Condition lookup against the BaseConfig database, all fields and no limit.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Get<T>(iSession, cond, null, 0);
            }
        }

        public long BaseConfigGetCount<T>(SQLCondition cond)
            where T : IEntity
        {
            // Row count on the BaseConfig database through the same GetCount core.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return GetCount<T>(iSession, cond);
            }
        }


        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public List<T> BaseConfigGet<T>(SQLCondition cond, List<string> fieldNameList)
            where T : IEntity
        {

            // BaseConfig lookup with a field list and no row limit.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Get<T>(iSession, cond, fieldNameList, 0);
            }
        }

        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        public T BaseConfigGetSingle<T>(SQLCondition cond, List<string> fieldNameList)
            where T : IEntity
        {

            // The BaseConfig counterpart of GetSingle: at most one row, or default(T) when nothing
            // matches.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                List<T> entityList = Get<T>(iSession, cond, fieldNameList, 1);
                if (entityList != null && entityList.Count > 0)
                {
                    return entityList[0];
                }

                return default(T);
            }
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        public T Get<T>(ISession iSession, long id, List<string> fieldNameList)
            where T : IEntity
        {
            // Unlike the list Get, the entity is created before Read. An unknown ID therefore
            // returns a new, unfilled entity rather than default(T), and default(T) comes back
            // only when an exception is caught. Callers needing to detect absence must inspect the
            // returned fields or call Exist.
            try
            {
                string entityName = typeof(T).Name;

                var iDbCommand = iSession.Connection.CreateCommand();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("select ");
                strSql.Append(fieldNameList.ToQueryField());
                strSql.Append(" from ");
                strSql.Append(entityName);
                strSql.Append(" where ID=@ID");

                // The id is bound as a parameter: Get<Item>(7, null) runs "select ... from Item
                // where ID=@ID" with @ID = 7.
                iDbCommand.AddParameter("ID", id);

                iDbCommand.CommandText = strSql.ToString();

                using (IDataReader iDataReader = iDbCommand.ExecuteReader())
                {
                    T entity = (T)EntityFactory.CreateEntity(entityName);
                    if (iDataReader.Read())
                    {
                        entity.DataReaderRead(iDataReader);
                    }
                    return entity;
                }
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        public T Get<T>(long id, List<string> fieldNameList)
            where T : IEntity
        {
            // Id lookup on a default-database session; the field list goes through ToQueryField
            // unchanged.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Get<T>(iSession, id, fieldNameList);
            }
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        public T Get<T>(long id)
            where T : IEntity
        {
            // Passes null as the field list, so column selection is left to ToQueryField's
            // handling of null.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Get<T>(iSession, id, null);
            }
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        public T BaseConfigGet<T>(long id, List<string> fieldNameList)
            where T : IEntity
        {
            // Id lookup on the BaseConfig session; a missing id still returns an unfilled entity.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Get<T>(iSession, id, fieldNameList);
            }
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        public T BaseConfigGet<T>(long id)
            where T : IEntity
        {
            // Id lookup against the BaseConfig database with a null field list.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Get<T>(iSession, id, null);
            }
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        public List<T> GetAll<T>(ISession iSession, List<string> fieldNameList)
            where T : IEntity
        {
            // Runs the core Get with no condition and no limit on the caller's session, which
            // stays open afterwards.
            return Get<T>(iSession, null, fieldNameList, 0);
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        public List<T> GetAll<T>(List<string> fieldNameList)
            where T : IEntity
        {
            // Opens and disposes a default-database session and reads every row of the table.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Get<T>(iSession, null, fieldNameList, 0);
            }
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        public List<T> GetAll<T>()
            where T : IEntity
        {
            // Reads every row with a null field list on the default database.
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                return Get<T>(iSession, null, null, 0);
            }
        }


        // BaseConfig
        /// <summary>
        /// 获取所有实体
        /// </summary>
        public List<T> BaseConfigGetAll<T>(List<string> fieldNameList)
            where T : IEntity
        {
            // Reads every row of the table from the BaseConfig database.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Get<T>(iSession, null, fieldNameList, 0);
            }
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        public List<T> BaseConfigGetAll<T>()
            where T : IEntity
        {
            // Reads every row from the BaseConfig database with a null field list.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                return Get<T>(iSession, null, null, 0);
            }
        }
        #endregion

        /// <summary>
        /// Passes the figure through from NHDaoUtil unchanged.
        /// </summary>
        public int GetServerDbCount()
        {
            return NHDaoUtil.Instance.getServerDbCount();
        }

        /// <summary>
        /// Delegates the id-to-index lookup to NHDaoUtil.GetBossIdx; the returned index is the kind
        /// the dbIndex overloads accept.
        /// </summary>
        public int GetBossDbIndex(long bossId)
        {
            return NHDaoUtil.Instance.GetBossIdx(bossId);
        }

        public void RefreshDB()
        {
            // The configuration is reloaded before LoadFactory runs. Sessions that callers already
            // hold are not touched by this method.
            DbConfigUtil.Instance.Reload();

            NHDaoUtil.Instance.LoadFactory();
        }
    }
}
