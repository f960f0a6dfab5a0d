// Written from their caller (019 ExpressMgrImpl) and the values the server side stores:
// ExpressInfo.IsSupplyEWayBill (0 = no e-waybill), tradeoperationinfo.ExpressType (PriteLio.EnumExpressType:
// 2 thermal codes from the software's own pool, 4 YTO B mode codes from the express company) and the
// e-waybill Source that 028 RecycleEWayBillValidate maps back (1 -> type 4, otherwise -> type 2).
namespace PriteLio.Enums
{
    public enum EnumSupplyEWayBill
    {
        NONE = 0
    }

    public class EnumDefinition
    {
        public enum SendMethodType
        {
            FROMEXPRESSCOMPANY_EWAYBILL = 2,
            FROMEXPRESSCOMPANY = 4
        }
    }

    public enum DefWaybillSource
    {
        LOCALSOFTWARE = 0,
        APPSOFTWARE = 1
    }
}
