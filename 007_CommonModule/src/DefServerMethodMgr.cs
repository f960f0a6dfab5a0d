/*
 * Caches the description of each Interface.Method key from the DefServerMethod table, in a single
 * instance created eagerly when the class is first used.
 */
using System.Collections.Generic;
using Service;
using IDao;

class DefServerMethodMgr
{
    private static DefServerMethodMgr instance = new DefServerMethodMgr();
    private Dictionary<string, string> map = new Dictionary<string, string>();
    private static object lockObj = new object();
    public static DefServerMethodMgr Instance()
    {
        return instance;
    }
    private DefServerMethodMgr()
    {
    }

    /// <summary>
    /// The lock covers the lookup, the query and the insert, so two threads cannot both add the
    /// same key. A key with no matching row, e.g. IFoo.Bar, returns the key itself and is not
    /// cached, so every later request queries again.
    /// </summary>
    public string GetDescription(string name)
    {
        lock (lockObj)
        {
            string description = name;
            if (map.ContainsKey(name))
            {
                description = map[name];
            }
            else
            {
                IDefTableDao Dao = ServiceMgr.Instance.GetDAOService("IDefTableDao") as IDefTableDao;
                System.Collections.Generic.IList<PriteLio.DbModel.DefServerMethod> defServerMethod
                    = Dao.GetDefServerMethodByName(name);
                if (defServerMethod.Count > 0)
                {
                    description = defServerMethod[0].Description;
                    map.Add(name, description);
                }
            }
            return description;
        }
    }
}
