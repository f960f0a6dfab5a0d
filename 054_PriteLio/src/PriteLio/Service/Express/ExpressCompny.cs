// Written from its caller (028 ExpressMgrS.GetDestinationCenterInfo): ExpressInfo.ID of a courier. YTO is 1 as in
// 065 StressTest (AssistCode "YTO", ExpressCompanyID 1).
namespace PriteLio.Service.Express
{
    public enum ExpressCompny
    {
        YTO = 1,
    }
}
