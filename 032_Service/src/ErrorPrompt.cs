// Written from its callers (023 HTKYEWayBillAdaptorImpl: GetError(2002, code); 072 TradeExpressManager: GetError(0, reason)):
// the prompt text of an error code, from table ErrorInfo (ErrorType = group, ErrorKey = code, ErrorValue = text), read
// once through the "ICommonDao" DAO. Service cannot reference IDao, so BaseConfigGetAll<ErrorInfo> is called by name.
using System;
using System.Collections;
using System.Collections.Generic;
using PriteLio.DbModel;

namespace Service
{
    public class ErrorPrompt
    {
        private static readonly ErrorPrompt instance = new ErrorPrompt();
        public static ErrorPrompt Instance { get { return instance; } }

        private readonly object lockObj = new object();
        private Dictionary<string, string> errorMap;

        /// <summary>
        /// The ErrorValue of the row with this ErrorType and ErrorKey; null when there is none.
        /// </summary>
        public string GetError(int errorType, string errorKey)
        {
            lock (lockObj)
            {
                if (errorMap == null)
                {
                    Dictionary<string, string> map = new Dictionary<string, string>();
                    IService dao = ServiceMgr.Instance.GetDAOService("ICommonDao");
                    object rows = dao.GetType().GetMethod("BaseConfigGetAll", Type.EmptyTypes).MakeGenericMethod(typeof(ErrorInfo)).Invoke(dao, null);
                    foreach (ErrorInfo row in (IEnumerable)rows)
                        map[row.ErrorType + "|" + row.ErrorKey] = row.ErrorValue;
                    errorMap = map;
                }
                string text;
                return errorMap.TryGetValue(errorType + "|" + errorKey, out text) ? text : null;
            }
        }
    }
}
