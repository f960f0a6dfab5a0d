// Written from its callers (services through GetDAOService("ICommonDao")) and its implementation
// (030 CommonDao). It lives in namespace Service, where its callers and CommonDao look for it.
// The overloads that take an NHibernate ISession are left out: no caller uses them through the
// interface, and IDao does not reference NHibernate.
using System.Collections.Generic;
using PriteLio.DbModel;

namespace Service
{
    /// <summary>
    /// Generic data access over any IEntity type; most operations come in a plain form and a
    /// BaseConfig form with matching signatures, and many take a fieldNameList of field names.
    /// </summary>
    public interface ICommonDao : IService
    {
        /// <summary>
        /// Single-entity Add returns an int, and the first overload also gives back the new id
        /// through out; the list overload returns a List&lt;T&gt;.
        /// </summary>
        int Add<T>(T entity, out long id) where T : IEntity;
        int Add<T>(T entity) where T : IEntity;
        List<T> Add<T>(List<T> entityList) where T : IEntity;
        int BaseConfigAdd<T>(T entity, out long id) where T : IEntity;
        int BaseConfigAdd<T>(T entity) where T : IEntity;
        List<T> BaseConfigAdd<T>(List<T> entityList) where T : IEntity;
        /// <summary>
        /// With fieldNameList the caller names the fields to update; the list overload with dbIndex
        /// also picks a database index.
        /// </summary>
        int Update<T>(T entity, List<string> fieldNameList) where T : IEntity;
        int Update<T>(T entity) where T : IEntity;
        List<T> Update<T>(List<T> entityList, List<string> fieldNameList) where T : IEntity;
        List<T> Update<T>(List<T> entityList, List<string> fieldNameList, int dbIndex) where T : IEntity;
        List<T> Update<T>(List<T> entityList) where T : IEntity;
        int BaseConfigUpdate<T>(T entity, List<string> fieldNameList) where T : IEntity;
        int BaseConfigUpdate<T>(T entity) where T : IEntity;
        List<T> BaseConfigUpdate<T>(List<T> entityList, List<string> fieldNameList) where T : IEntity;
        List<T> BaseConfigUpdate<T>(List<T> entityList) where T : IEntity;
        /// <summary>
        /// Delete by SQLCondition or by id returns an int, while the list forms return a list of
        /// the same type they were given: entities for entities, longs for ids.
        /// </summary>
        int Delete<T>(SQLCondition cond) where T : IEntity;
        int Delete<T>(long id) where T : IEntity;
        List<T> Delete<T>(List<T> entityList) where T : IEntity;
        List<long> Delete<T>(List<long> idList) where T : IEntity;
        bool Exist<T>(long id) where T : IEntity;
        List<T> Get<T>(SQLCondition cond) where T : IEntity;
        /// <summary>
        /// GetCount returns a long for a condition rather than the matching rows.
        /// </summary>
        long GetCount<T>(SQLCondition cond) where T : IEntity;
        /// <summary>
        /// The dbIndex overloads let a caller pick the database index, and the one with limitCount
        /// also takes a cap on the count.
        /// </summary>
        List<T> Get<T>(SQLCondition cond, List<string> fieldNameList, int dbIndex) where T : IEntity;
        List<T> Get<T>(SQLCondition cond, List<string> fieldNameList) where T : IEntity;
        List<T> Get<T>(SQLCondition cond, List<string> fieldNameList, int limitCount, int dbIndex) where T : IEntity;
        /// <summary>
        /// GetSingle and BaseConfigGetSingle return one T for a condition rather than a list.
        /// </summary>
        T GetSingle<T>(SQLCondition cond, List<string> fieldNameList) where T : IEntity;
        List<T> BaseConfigGet<T>(SQLCondition cond) where T : IEntity;
        List<T> BaseConfigGet<T>(SQLCondition cond, List<string> fieldNameList) where T : IEntity;
        T BaseConfigGetSingle<T>(SQLCondition cond, List<string> fieldNameList) where T : IEntity;
        /// <summary>
        /// Get by id comes with or without a field list, and BaseConfigGet by id mirrors both.
        /// </summary>
        T Get<T>(long id, List<string> fieldNameList) where T : IEntity;
        T Get<T>(long id) where T : IEntity;
        T BaseConfigGet<T>(long id, List<string> fieldNameList) where T : IEntity;
        T BaseConfigGet<T>(long id) where T : IEntity;
        /// <summary>
        /// GetAll takes no condition, only an optional field list; BaseConfigGetAll mirrors both
        /// overloads.
        /// </summary>
        List<T> GetAll<T>(List<string> fieldNameList) where T : IEntity;
        List<T> GetAll<T>() where T : IEntity;
        List<T> BaseConfigGetAll<T>(List<string> fieldNameList) where T : IEntity;
        List<T> BaseConfigGetAll<T>() where T : IEntity;

        /// <summary>
        /// RefreshDB takes no arguments and returns nothing.
        /// </summary>
        void RefreshDB();

        /// <summary>
        /// GetServerDbCount takes no arguments and returns an int.
        /// </summary>
        int GetServerDbCount();

        /// <summary>
        /// Returns an int for the given bossId.
        /// </summary>
        int GetBossDbIndex(long bossId);
    }
}
