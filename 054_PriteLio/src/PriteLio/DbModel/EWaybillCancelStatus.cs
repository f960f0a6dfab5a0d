// Written from its caller (028 ExpressMgrS.CancelYTOElectronicExpress): EWayBillBMode.Status after a YTO B-mode cancel.
// Cancelled takes the value of EWayBillStatus.SysCancel (the HTKY cancel's "recycled"); CancelFailed is the next number.
namespace PriteLio.DbModel
{
    public enum EWaybillStatus
    {
        Cancelled = EWayBillStatus.SysCancel,
        CancelFailed = 2,
    }
}
