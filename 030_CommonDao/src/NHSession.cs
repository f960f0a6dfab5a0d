/*
 * Wraps an NHibernate session and its transactions in pass-through adapters, so callers keep the
 * full ISession API while a few points add behaviour. NHSession holds one inner session and
 * forwards almost every member to it unchanged. Several synchronous Save, SaveOrUpdate, Update and
 * Merge overloads first send the entity through PreSave, which stamps LastOperateTime on
 * BaseEntity instances. BeginTransaction and the Transaction property hand out NHTransaction
 * wrappers; these forward to the inner transaction but rethrow Begin and Commit failures as
 * OperException with a fixed message key. Neither wrapper keeps state beyond the wrapped object,
 * so lifetime and threading follow the inner session and transaction.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using IDao;
using NHibernate.Transform;
using PriteLio.DbModel;
using NHibernate;
using Service;


namespace CommonDao
{
    #region NHTransaction

    /// <summary>
    /// 事务类
    /// </summary>
    class NHTransaction : NHibernate.ITransaction
    {
        /// <summary>
        /// The wrapped transaction, read at call time by every member below. It is a public,
        /// non-readonly field, so code holding an NHTransaction can reach or replace the inner
        /// transaction directly.
        /// </summary>
        public NHibernate.ITransaction iTransaction;
        /// <summary>
        /// Stores the argument without checking it. A null transaction is accepted here and only
        /// fails later, with a NullReferenceException, when a member dereferences it. In Begin or
        /// Commit that exception is itself caught and reported as OperException.
        /// </summary>
        public NHTransaction(NHibernate.ITransaction iTransaction)
        {
            this.iTransaction = iTransaction;
        }

        /// <summary>
        /// 开启事务
        /// </summary>
        /// <param name="isolationLevel"></param>
        public void Begin(IsolationLevel isolationLevel)
        {
            // Any exception from the inner Begin is rethrown as OperException keyed
            // TransactionNotInit, whatever its cause, and the original exception is passed along.
            // Callers can catch one type but must look at the passed exception to learn the real
            // reason.
            try
            {
                iTransaction.Begin(isolationLevel);
            }
            catch (Exception e)
            {
                throw new OperException("TransactionNotInit", e);
            }
        }

        /// <summary>
        /// Uses the same wrapping as the isolation-level overload. No level is passed, so the inner
        /// transaction's own default applies.
        /// </summary>
        public void Begin()
        {
            try
            {
                iTransaction.Begin();
            }
            catch (Exception e)
            {
                throw new OperException("TransactionNotInit", e);
            }
        }

        public void Commit()
        {
            try
            {
                // A commit failure surfaces as OperException keyed TransactionNotCommit. Nothing
                // here rolls back after such a failure, so the caller still has to call Rollback
                // or Dispose.
                iTransaction.Commit();

            }
            catch (Exception e)
            {
                throw new OperException("TransactionNotCommit", e);
            }
        }

        /// <summary>
        /// Enlist, IsActive, RegisterSynchronization and the WasCommitted/WasRolledBack properties
        /// forward without any wrapping, so their exceptions reach the caller in NHibernate's own
        /// types.
        /// </summary>
        public void Enlist(DbCommand command)
        {
            iTransaction.Enlist(command);
        }

        public bool IsActive
        {
            get
            {
                return iTransaction.IsActive;
            }            
        }

        public void RegisterSynchronization(NHibernate.Transaction.ISynchronization synchronization)
        {
            iTransaction.RegisterSynchronization(synchronization);
        }

        /// <summary>
        /// Rollback is not wrapped in try/catch. A failure here propagates unchanged, unlike
        /// failures in Begin and Commit.
        /// </summary>
        public void Rollback()
        {
            iTransaction.Rollback();
        }

        /// <summary>
        /// 获取事务是否被提交？
        /// </summary>
        public bool WasCommitted
        {
            get { return iTransaction.WasCommitted; }
        }

        /// <summary>
        /// 获取事务是否回滚
        /// </summary>
        public bool WasRolledBack
        {
            get { return iTransaction.WasRolledBack; }
        }

        /// <summary>
        /// 释放事务资源
        /// </summary>
        public void Dispose()
        {
            // Disposing the wrapper disposes the inner transaction; the wrapper has nothing of its
            // own to release.
            iTransaction.Dispose();
        }

        /// <summary>
        /// The async commit and rollback return the inner task directly and skip the OperException
        /// wrapping that Commit applies. A faulted task therefore carries NHibernate's exception as
        /// is.
        /// </summary>
        public Task CommitAsync(CancellationToken cancellationToken) { return iTransaction.CommitAsync(cancellationToken); }
        public Task RollbackAsync(CancellationToken cancellationToken) { return iTransaction.RollbackAsync(cancellationToken); }
      
    }

    #endregion

    #region NHSession

    /// <summary>
    /// session类
    /// </summary>
    public class NHSession : NHibernate.ISession
    {
        /// <summary>
        /// The only state of NHSession. Every forwarded member reads it, and only the constructor
        /// assigns it.
        /// </summary>
        private NHibernate.ISession iSession;
        /// <summary>
        /// Wraps the given session without opening, checking or copying it. Dispose on this wrapper
        /// disposes that same session.
        /// </summary>
        public NHSession(NHibernate.ISession iSession)
        {
            this.iSession = iSession;
        }

        #region ISession Members

        public NHibernate.ITransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            try
            {
                // Each call wraps the newly started inner transaction in a fresh NHTransaction, so
                // later Begin and Commit failures on it come back as OperException.
                return new NHTransaction(iSession.BeginTransaction(isolationLevel));
            }
            catch
            {
                // A failure while starting the transaction is replaced by a plain Exception
                // carrying only the TransactionNotInit message. The caught exception is not
                // attached, unlike NHTransaction.Begin, which passes it on.
                throw new Exception("TransactionNotInit");
            }
		    
        }

        /// <summary>
        /// 开启事务
        /// </summary>
        /// <returns></returns>
        public NHibernate.ITransaction BeginTransaction()
        {
            try
            {
                // Behaves like the isolation-level overload, except that no isolation level is
                // passed to the inner session.
                return new NHTransaction(iSession.BeginTransaction());
            }
            catch
            {
                throw new Exception("TransactionNotInit");
            }
        }

        /// <summary>
        /// 获取或设置CacheMode
        /// </summary>
        public NHibernate.CacheMode CacheMode
        {
            get
            {
                return iSession.CacheMode;
            }
            set
            {
                iSession.CacheMode = value;
            }
        }

        /// <summary>
        /// From here through CreateSQLQuery, members forward straight to the wrapped session and
        /// add no behaviour. The query and criteria objects they return are created by the wrapped
        /// session itself.
        /// </summary>
        public void CancelQuery()
        {
            iSession.CancelQuery();
        }

        public void Clear()
        {
            iSession.Clear();
        }

        public DbConnection Close()
        {
            return iSession.Close();
        }

        public DbConnection Connection
        {
            get {
                return iSession.Connection; 
            }
        }

        public bool Contains(object obj)
        {
            return iSession.Contains(obj);
        }

        public ICriteria CreateCriteria(System.Type persistentClass, string alias)
        {
            return iSession.CreateCriteria(persistentClass, alias);
        }
        

        public ICriteria CreateCriteria(System.Type persistentClass)
        {
            return iSession.CreateCriteria(persistentClass);
        }

        /// <summary>
        /// 创建查询条件（指定实体名称和别名）
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="alias"></param>
        /// <returns></returns>
        public ICriteria CreateCriteria(string entityName, string alias)
        {
            return iSession.CreateCriteria(entityName, alias);
        }

        /// <summary>
        /// 创建查询条件（指定实体名称）
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public ICriteria CreateCriteria(string entityName)
        {
            return iSession.CreateCriteria(entityName);
        }

        /// <summary>
        /// 指定类型 及别名来创建查询条件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="alias"></param>
        /// <returns></returns>
        public ICriteria CreateCriteria<T>(string alias) where T : class
        {
            return iSession.CreateCriteria<T>(alias);
        }

        /// <summary>
        /// 指定类型创建查询条件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public ICriteria CreateCriteria<T>() where T : class
        {
            return iSession.CreateCriteria<T>();
        }

        public IQuery CreateFilter(object collection, string queryString)
        {
            return iSession.CreateFilter(collection, queryString);
        }

        public IMultiCriteria CreateMultiCriteria()
        {
            return iSession.CreateMultiCriteria();
        }

        public IMultiQuery CreateMultiQuery()
        {
            return iSession.CreateMultiQuery();
        }

        public IQuery CreateQuery(string queryString)
        {
            return iSession.CreateQuery(queryString);
        }

        public ISQLQuery CreateSQLQuery(string queryString)
        {
            return iSession.CreateSQLQuery(queryString);
        }

        /// <summary>
        /// Read and written straight through, so a change made via the wrapper is seen by any other
        /// holder of the inner session.
        /// </summary>
        public bool DefaultReadOnly
        {
            get
            {
                return iSession.DefaultReadOnly;
            }
            set
            {
                iSession.DefaultReadOnly = value;
            }
        }

        /// <summary>
        /// 使用查询语句删除数据库数据
        /// </summary>
        /// <param name="query"></param>
        /// <param name="values"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public int Delete(string query, object[] values, NHibernate.Type.IType[] types)
        {
            // Query-based deletes go directly to the inner session, and the returned row count is
            // its result. Deletes never pass through PreSave, so no LastOperateTime is stamped on
            // removed rows.
            return iSession.Delete(query,values,types);
        }

        /// <summary>
        /// 使用查询语句删除数据库数据
        /// </summary>
        /// <param name="query"></param>
        /// <param name="value"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public int Delete(string query, object value, NHibernate.Type.IType type)
        {
            return iSession.Delete(query, value, type);
        }

        /// <summary>
        /// 使用查询语句删除数据库数据
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int Delete(string query)
        {
            return iSession.Delete(query);
        }

        /// <summary>
        /// 使用query转成实体类型删除数据库
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="obj"></param>
        public void Delete(string entityName, object obj)
        {
            // Entity deletes also skip PreSave. The object is handed over exactly as the caller
            // passed it.
            iSession.Delete(entityName,obj);
        }

        /// <summary>
        ///根据实体删除数据库中的数据
        /// </summary>
        /// <param name="obj"></param>
        public void Delete(object obj)
        {
            iSession.Delete(obj);
        }

        public void DisableFilter(string filterName)
        {
            iSession.DisableFilter(filterName);
        }

        public DbConnection Disconnect()
        {
            return iSession.Disconnect();
        }

        public NHibernate.IFilter EnableFilter(string filterName)
        {
            return iSession.EnableFilter(filterName);
        }

        /// <summary>
        /// 解除session 同实体 的关联
        /// </summary>
        /// <param name="obj"></param>
        public void Evict(object obj)
        {
            iSession.Evict(obj);
        }

        /// <summary>
        /// 将Session的更改，立即和数据库进行同步
        /// </summary>
        public void Flush()
        {
            iSession.Flush();   
        }
        /// <summary>
        /// FlushMode lives on the inner session. Changing it here changes when that session writes
        /// pending saves, updates and merges, including those already stamped by PreSave.
        /// </summary>
        public NHibernate.FlushMode FlushMode
        {
            get
            {
                return iSession.FlushMode;
            }
            set
            {
                iSession.FlushMode=value;   
            }
        }

        /// <summary>
        /// The Get overloads forward without extra logic. What they return for an unknown id, and
        /// how a lock mode is applied, is decided by the inner session.
        /// </summary>
        public T Get<T>(object id, LockMode lockMode)
        {
            return iSession.Get<T>(id, lockMode);
        }        

        /// <summary>
        /// 根据id、类型加载数据（不锁定数据）
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <returns></returns>
        public T Get<T>(object id)
        {
            return iSession.Get<T>(id);
        }

        /// <summary>
        /// 根据实体名称和id加载数据
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public object Get(string entityName , object id)
        {
            return iSession.Get(entityName,id);
        }
        /// <summary>
        /// 根据类型、id和锁模式加载数据
        /// </summary>
        /// <param name="clazz"></param>
        /// <param name="id"></param>
        /// <param name="lockMode"></param>
        /// <returns></returns>
        public object Get(System.Type clazz, object id, LockMode lockMode)
        {
            return iSession.Get(clazz, id, lockMode);
        }

        /// <summary>
        ///根据类型和id加载数据
        /// </summary>
        /// <param name="clazz"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public object Get(System.Type clazz, object id)
        {
            return iSession.Get(clazz, id);
        }

        public LockMode GetCurrentLockMode(object obj)
        {
            return iSession.GetCurrentLockMode(obj);
        }

        public IFilter GetEnabledFilter(string filterName)
        {
            return iSession.GetEnabledFilter(filterName);
        }

        public string GetEntityName(object obj)
        {
            return iSession.GetEntityName(obj);
        }

        public object GetIdentifier(object obj)
        {
            return iSession.GetIdentifier(obj);
        }

        public IQuery GetNamedQuery(string queryName)
        {
            return iSession.GetNamedQuery(queryName);
        }

        /// <summary>
        /// Obtain a session in the specified entity mode
        /// </summary>
        /// <param name="entityMode"></param>
        /// <returns></returns>
        public ISession GetSession(EntityMode entityMode)
        {
            // Returns the inner session's result instead of wrapping it. Saves through that
            // returned session do not pass PreSave.
            return iSession.GetSession(entityMode);
        }

        /// <summary>
        /// 获取当前Session的对象
        /// </summary>
        /// <returns></returns>
        public NHibernate.Engine.ISessionImplementor GetSessionImplementation()
        {
            return iSession.GetSessionImplementation();
        }
        public bool IsConnected
        {
            get {
                return iSession.IsConnected ;
            }
        }

        public bool IsDirty()
        {
            return iSession.IsDirty();
        }

        public bool IsOpen
        {
            get
            {
                return iSession.IsOpen;
            }
        }

        public bool IsReadOnly(object entityOrProxy)
        {
            return iSession.IsReadOnly(entityOrProxy);
        }

        /// <summary>
        /// load若指定的对象未加载，则获取对象时会延迟加载，直到调用该对象才进行初始化
        /// 若对象已经优先加载，则load 相当于以 get
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="id"></param>
        public void Load(object obj , object id)
        {
            // Load overloads forward unchanged; any proxying or deferred loading is done by the
            // inner session.
            iSession.Load(obj,id);
        }
        /// <summary>
        /// 根据名称、id加载对象
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public object Load(string entityName, object id)
        {
            return iSession.Load(entityName, id);
        }

        /// <summary>
        /// 根据 类型和id加载对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <returns></returns>
        public T Load<T>(object id)
        {
            return iSession.Load<T>(id);
        }

        /// <summary>
        ///根据类型 id 和 锁模式加载对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <param name="lockMode"></param>
        /// <returns></returns>
        public T Load<T>(object id, LockMode lockMode)
        {
            return iSession.Load<T>(id,lockMode);
        }

        /// <summary>
        /// 根据类型和id加载对象
        /// </summary>
        /// <param name="theType"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public object Load(System.Type theType, object id)
        {
            return iSession.Load(theType, id);
        }

        /// <summary>
        /// 根据名称、id和锁模式来加载对象
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="id"></param>
        /// <param name="lockMode"></param>
        /// <returns></returns>
        public object Load(string entityName, object id, LockMode lockMode)
        {
            return iSession.Load(entityName, id,lockMode);
        }
	      
        /// <summary>
        /// 根据类型 id及锁模式加载对象
        /// </summary>
        /// <param name="theType"></param>
        /// <param name="id"></param>
        /// <param name="lockMode"></param>
        /// <returns></returns>
        public object Load(System.Type theType, object id, LockMode lockMode)
        {
            return iSession.Load(theType, id, lockMode);
        }

        /// <summary>
        /// 根据名称、对象、锁模式来对给定实体对象加锁
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="obj"></param>
        /// <param name="lockMode"></param>
        public void Lock(string entityName, object obj, LockMode lockMode)
        {
             iSession.Lock(entityName,obj,lockMode);
        }
      
        /// <summary>
        /// 根据对象和锁模式给对象加锁
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="lockMode"></param>
        public void Lock(object obj, LockMode lockMode)
        {
            iSession.Lock(obj, lockMode);
        }

        public T Merge<T>(string entityName, T entity) where T : class
        {
            // PreSave returns the same reference it receives, so the cast back to T succeeds for a
            // non-null entity. A null entity stays null and reaches the inner Merge as null.
            return iSession.Merge<T>(entityName, PreSave(entity) as T);
        }

        public T Merge<T>(T entity) where T : class
        {
            // The entity passed in is stamped before merging. Merge then copies its state,
            // including the new LastOperateTime, onto the persistent instance it returns.
            return iSession.Merge<T>(PreSave (entity) as T);
        }

        /// <summary>
        /// 根据实体同步数据库数据
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object Merge(string entityName, object obj)
        {
            // As with the generic overloads, the caller's own object is modified by PreSave before
            // the inner Merge sees it, even when Merge returns a different instance.
            return iSession.Merge(entityName, PreSave(obj));
        }

        /// <summary>
        /// 同步数据到数据库
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object Merge(object obj)
        {
          return   iSession.Merge(PreSave(obj));
        }

        public void Persist(string entityName, object obj)
        {
            iSession.Persist(entityName,obj);
        }

        public void Persist(object obj)
        {
                iSession.Persist(obj);
        }

        /// <summary>
        /// QueryOver returns the inner session's builder; queries built from it run on the wrapped
        /// session.
        /// </summary>
        public NHibernate.IQueryOver<T, T> QueryOver<T>(string entityName) where T : class
        {
            return iSession.QueryOver<T>(entityName);
        }

        public NHibernate.IQueryOver<T, T> QueryOver<T>() where T : class
        {
            return iSession.QueryOver<T>();
        }
      
        /// <summary>
        /// Reconnect forwards directly; the connection passed in is handed to the inner session as
        /// is.
        /// </summary>
        public void Reconnect(DbConnection connection)
        {
             iSession.Reconnect(connection);
        }

        public void Reconnect()
        {
             iSession.Reconnect();
        }

        public void Refresh(object obj,LockMode lockMode)
        {
            iSession.Refresh(obj, lockMode);
        }
      
        public void Refresh(object obj)
        {
            iSession.Refresh(obj);
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="obj"></param>
        /// <param name="replicationMode"></param>
        public void Replicate(string entityName, object obj, NHibernate.ReplicationMode replicationMode)
        {
            iSession.Replicate(entityName, obj, replicationMode);
        }

        public void Replicate(object obj, NHibernate.ReplicationMode replicationMode)
        {
            iSession.Replicate(obj, replicationMode);
        }
        /// <summary>
        ///保存实体（指定类型）
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="obj"></param>
        public object Save(string entityName, object obj)
        {
            // The entity is stamped first and then saved. For a BaseEntity, the identifier
            // returned belongs to the caller's own instance, which now holds the current local
            // time in LastOperateTime.
            return iSession.Save(entityName, PreSave(obj));
        }


        public void Save(object obj, object id)
        {
            // Only the entity goes through PreSave; the explicit id is passed along untouched.
            iSession.Save(PreSave(obj), id);            
        }

        public object Save(object obj)
        {
            return iSession.Save(PreSave(obj));
        }

        public void SaveOrUpdate(string entityName, object obj)
        {
            // The stamp is applied whether the inner session ends up inserting or updating, so
            // LastOperateTime reflects this call in both cases.
            iSession.SaveOrUpdate(entityName, PreSave(obj));
        }
        public void SaveOrUpdate(object obj)
        {
            iSession.SaveOrUpdate(PreSave(obj));   
        }

        public ISessionFactory SessionFactory
        {
            get { return iSession.SessionFactory; }
        }

        public ISession SetBatchSize(int batchSize)
        {
            // Returns the inner session's result rather than this wrapper. Calls chained on the
            // returned session skip PreSave and the NHTransaction wrapping.
            return iSession.SetBatchSize(batchSize); 
        }

        public void SetReadOnly(object entityOrProxy, bool readOnly)
        {
            iSession.SetReadOnly(entityOrProxy, readOnly);
        }

        public NHibernate.Stat.ISessionStatistics Statistics
        {
            get { 
                return iSession.Statistics; 
            }
        }

        /// <summary>
        /// 获取事务
        /// </summary>
        public NHibernate.ITransaction Transaction
        {
            get 
            {
                // If the inner session already exposes an NHTransaction, it is returned as is.
                // Otherwise the inner transaction is wrapped anew on every read. Two reads then
                // give different wrapper objects around the same transaction, so comparing them by
                // reference yields false.
                var nhTransaction = iSession.Transaction as NHTransaction;
                if (nhTransaction == null)
                {
                    // When the inner Transaction is null, the `as` cast gives null too and a
                    // wrapper holding null is still returned. Its members then throw when they
                    // touch the inner transaction.
                    nhTransaction = new NHTransaction(iSession.Transaction);
                }
                return nhTransaction;
            }
        }


        public void Update(string entityName, object obj)
        {
            // Update stamps the entity as well, so a detached object reattached here carries the
            // new LastOperateTime.
            iSession.Update(entityName, PreSave(obj));
        }

        public void Update(object obj)
        {
            iSession.Update(PreSave(obj));
        }

        /// <summary>
        /// 关闭session会话
        /// </summary>
        public void Dispose()
        {
            // Disposes the wrapped session. NHTransaction objects handed out earlier still refer
            // to transactions of that disposed session.
            iSession.Dispose();
        }
        /// <summary>
        /// Shared hook for the stamping overloads. When obj is a BaseEntity, it sets
        /// LastOperateTime and returns the same reference; any other object, and null, comes back
        /// unchanged. For example, a BaseEntity passed to Save carries the moment of that call. A
        /// later Update on the same instance overwrites the value with the moment of the Update.
        /// </summary>
        private object PreSave(object obj)
        {
            BaseEntity be = obj as BaseEntity;
            if (be != null)
            {
                    // Uses DateTime.Now, which is the machine's local time rather than UTC, so
                    // stored values depend on the time zone setting of the process that saves.
                    be.LastOperateTime = System.DateTime.Now;
                return be;
            }
            else
            {
                return obj;
            }
        }

        // Members NHibernate 5 added to ISession; they forward to the wrapped session.
        public void JoinTransaction() { iSession.JoinTransaction(); }
        /// <summary>
        /// Returns the inner session's builder, so sessions it creates are not wrapped in
        /// NHSession.
        /// </summary>
        public ISharedSessionBuilder SessionWithOptions() { return iSession.SessionWithOptions(); }
        /// <summary>
        /// LINQ queries run on the wrapped session; the returned IQueryable comes from it, not from
        /// this wrapper.
        /// </summary>
        public IQueryable<T> Query<T>() { return iSession.Query<T>(); }
        public IQueryable<T> Query<T>(string entityName) { return iSession.Query<T>(entityName); }
        public IQueryOver<T, T> QueryOver<T>(Expression<Func<T>> alias) where T : class { return iSession.QueryOver<T>(alias); }
        public IQueryOver<T, T> QueryOver<T>(string entityName, Expression<Func<T>> alias) where T : class { return iSession.QueryOver<T>(entityName, alias); }
        public void Save(string entityName, object obj, object id) { iSession.Save(entityName, obj, id); }
        public void SaveOrUpdate(string entityName, object obj, object id) { iSession.SaveOrUpdate(entityName, obj, id); }
        public void Update(object obj, object id) { iSession.Update(obj, id); }
        public void Update(string entityName, object obj, object id) { iSession.Update(entityName, obj, id); }
        /// <summary>
        /// Each async member forwards its arguments and returns the inner session's task unchanged,
        /// so cancellation and exceptions behave as they do in NHibernate.
        /// </summary>
        public Task FlushAsync(CancellationToken ct) { return iSession.FlushAsync(ct); }
        public Task<bool> IsDirtyAsync(CancellationToken ct) { return iSession.IsDirtyAsync(ct); }
        public Task EvictAsync(object obj, CancellationToken ct) { return iSession.EvictAsync(obj, ct); }
        public Task<object> LoadAsync(System.Type theType, object id, LockMode lockMode, CancellationToken ct) { return iSession.LoadAsync(theType, id, lockMode, ct); }
        public Task<object> LoadAsync(string entityName, object id, LockMode lockMode, CancellationToken ct) { return iSession.LoadAsync(entityName, id, lockMode, ct); }
        public Task<object> LoadAsync(System.Type theType, object id, CancellationToken ct) { return iSession.LoadAsync(theType, id, ct); }
        public Task<T> LoadAsync<T>(object id, LockMode lockMode, CancellationToken ct) { return iSession.LoadAsync<T>(id, lockMode, ct); }
        public Task<T> LoadAsync<T>(object id, CancellationToken ct) { return iSession.LoadAsync<T>(id, ct); }
        public Task<object> LoadAsync(string entityName, object id, CancellationToken ct) { return iSession.LoadAsync(entityName, id, ct); }
        public Task LoadAsync(object obj, object id, CancellationToken ct) { return iSession.LoadAsync(obj, id, ct); }
        public Task ReplicateAsync(object obj, ReplicationMode replicationMode, CancellationToken ct) { return iSession.ReplicateAsync(obj, replicationMode, ct); }
        public Task ReplicateAsync(string entityName, object obj, ReplicationMode replicationMode, CancellationToken ct) { return iSession.ReplicateAsync(entityName, obj, replicationMode, ct); }
        public Task<object> SaveAsync(object obj, CancellationToken ct) { return iSession.SaveAsync(obj, ct); }
        public Task SaveAsync(object obj, object id, CancellationToken ct) { return iSession.SaveAsync(obj, id, ct); }
        public Task<object> SaveAsync(string entityName, object obj, CancellationToken ct) { return iSession.SaveAsync(entityName, obj, ct); }
        public Task SaveAsync(string entityName, object obj, object id, CancellationToken ct) { return iSession.SaveAsync(entityName, obj, id, ct); }
        public Task SaveOrUpdateAsync(object obj, CancellationToken ct) { return iSession.SaveOrUpdateAsync(obj, ct); }
        public Task SaveOrUpdateAsync(string entityName, object obj, CancellationToken ct) { return iSession.SaveOrUpdateAsync(entityName, obj, ct); }
        public Task SaveOrUpdateAsync(string entityName, object obj, object id, CancellationToken ct) { return iSession.SaveOrUpdateAsync(entityName, obj, id, ct); }
        public Task UpdateAsync(object obj, CancellationToken ct) { return iSession.UpdateAsync(obj, ct); }
        public Task UpdateAsync(object obj, object id, CancellationToken ct) { return iSession.UpdateAsync(obj, id, ct); }
        public Task UpdateAsync(string entityName, object obj, CancellationToken ct) { return iSession.UpdateAsync(entityName, obj, ct); }
        public Task UpdateAsync(string entityName, object obj, object id, CancellationToken ct) { return iSession.UpdateAsync(entityName, obj, id, ct); }
        public Task<object> MergeAsync(object obj, CancellationToken ct) { return iSession.MergeAsync(obj, ct); }
        public Task<object> MergeAsync(string entityName, object obj, CancellationToken ct) { return iSession.MergeAsync(entityName, obj, ct); }
        public Task<T> MergeAsync<T>(T entity, CancellationToken ct) where T : class { return iSession.MergeAsync(entity, ct); }
        public Task<T> MergeAsync<T>(string entityName, T entity, CancellationToken ct) where T : class { return iSession.MergeAsync(entityName, entity, ct); }
        public Task PersistAsync(object obj, CancellationToken ct) { return iSession.PersistAsync(obj, ct); }
        public Task PersistAsync(string entityName, object obj, CancellationToken ct) { return iSession.PersistAsync(entityName, obj, ct); }
        public Task DeleteAsync(object obj, CancellationToken ct) { return iSession.DeleteAsync(obj, ct); }
        public Task DeleteAsync(string entityName, object obj, CancellationToken ct) { return iSession.DeleteAsync(entityName, obj, ct); }
        public Task<int> DeleteAsync(string query, CancellationToken ct) { return iSession.DeleteAsync(query, ct); }
        public Task<int> DeleteAsync(string query, object value, NHibernate.Type.IType type, CancellationToken ct) { return iSession.DeleteAsync(query, value, type, ct); }
        public Task<int> DeleteAsync(string query, object[] values, NHibernate.Type.IType[] types, CancellationToken ct) { return iSession.DeleteAsync(query, values, types, ct); }
        public Task LockAsync(object obj, LockMode lockMode, CancellationToken ct) { return iSession.LockAsync(obj, lockMode, ct); }
        public Task LockAsync(string entityName, object obj, LockMode lockMode, CancellationToken ct) { return iSession.LockAsync(entityName, obj, lockMode, ct); }
        public Task RefreshAsync(object obj, CancellationToken ct) { return iSession.RefreshAsync(obj, ct); }
        public Task RefreshAsync(object obj, LockMode lockMode, CancellationToken ct) { return iSession.RefreshAsync(obj, lockMode, ct); }
        /// <summary>
        /// CreateFilterAsync and the async getters below return the inner session's results
        /// directly, with no wrapping and no PreSave.
        /// </summary>
        public Task<IQuery> CreateFilterAsync(object collection, string queryString, CancellationToken ct) { return iSession.CreateFilterAsync(collection, queryString, ct); }
        public Task<object> GetAsync(System.Type clazz, object id, CancellationToken ct) { return iSession.GetAsync(clazz, id, ct); }
        public Task<object> GetAsync(System.Type clazz, object id, LockMode lockMode, CancellationToken ct) { return iSession.GetAsync(clazz, id, lockMode, ct); }
        public Task<object> GetAsync(string entityName, object id, CancellationToken ct) { return iSession.GetAsync(entityName, id, ct); }
        public Task<T> GetAsync<T>(object id, CancellationToken ct) { return iSession.GetAsync<T>(id, ct); }
        public Task<T> GetAsync<T>(object id, LockMode lockMode, CancellationToken ct) { return iSession.GetAsync<T>(id, lockMode, ct); }
        public Task<string> GetEntityNameAsync(object obj, CancellationToken ct) { return iSession.GetEntityNameAsync(obj, ct); }
        #endregion
    }

    #endregion
}
