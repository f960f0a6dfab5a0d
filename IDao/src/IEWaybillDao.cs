// Written from its callers (028, 072) and its implementation (027 EWaybillDao).
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace IDao
{
    public interface IEWaybillDao : Service.IService
    {
        /// <summary>
        /// Takes an express company ID, a sourceType int and a list of trade IDs, and returns a
        /// dictionary from long to string.
        /// </summary>
        Dictionary<long, string> AllotEWaybill(long expressCompanyID, int sourceType, List<long> tradeIdList);

        /// <summary>
        /// Takes two separate lists of code strings and returns one bool.
        /// </summary>
        bool RecycleTaoBaoCodeC(List<string> TrueCode, List<string> FalseCode);

        List<EWaybillRecycleResult> RecycleEWaybillCode(List<EWaybillRecycleParam> dataList);

        /// <summary>
        /// Takes the three lists as one Tuple and returns a list of ids, with a second list,
        /// failList, given back through out.
        /// </summary>
        List<long> SaveTaobaoWayBill(Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> tuple, out List<long> failList);
    }
}
