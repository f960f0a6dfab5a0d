/*
 * Carries the inputs of a store authorization request: a long id and two strings, none of them
 * validated.
 */
using System;
using System.Data.SqlClient;
namespace PriteLio.Service.Store
{
    [Serializable]
    public  class StoreAuthorizationRequest
    {
        /// <summary>
        /// A long with no nullable form, so an id that is never set reads as 0.
        /// </summary>
        private long _bossId;
        public long bossId { get { return _bossId; } set { _bossId = value; } }
        /// <summary>
        /// 授权码(第一次授权使用)
        /// </summary>
        private string _code;
        public string code { get { return _code; } set { _code = value; } }

        /// <summary>
        /// (该字段已弃用)接入平台标志   JD：京东
        /// </summary>
        private string _state;
        public string state { get { return _state; } set { _state = value; } }
    }
}
