// Written from its caller (007 DefServerMethodMgr) and its implementation (071 DefTableDao).
using System.Collections.Generic;
using PriteLio.DbModel;

namespace IDao
{
    public interface IDefTableDao : Service.IService
    {
        IList<DefServerMethod> GetDefServerMethodByName(string name);
    }
}
