// Written from its caller (028 EWayBillManager): EWayBillCode.UseState; 027 EWaybillDao picks UseState=0 as unused and sets 1 when allotted.
namespace PriteLio.Enums
{
    public enum EnumExpressEWaybillUseStatus
    {
        UNUSE = 0,
    }
}
