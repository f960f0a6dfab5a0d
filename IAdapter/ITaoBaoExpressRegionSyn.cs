// Written from its implementer (068 TaoBaoExpressRegionSyn) and caller (028 ExpressMgrS, which passes hasMore by ref).
using System;
using System.Collections.Generic;
using PriteLio.Adpater.Express;

namespace IAdapter
{
    public interface ITaoBaoExpressRegionSyn
    {
        List<TaoBaoRegionSynInfo> SynRegionInfo(DateTime maxDatetime);
        List<ExpressinfoResult> SynExpressInfo(DateTime maxDatetime);
        List<RegioninfoReachableResult> SynExpressArrive(DateTime maxDatetime, ref bool hasMore);
    }
}
