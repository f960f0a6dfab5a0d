// Written from its caller (023 HTKYEWayBillAdaptorImpl): the values of EWayBillBMode.Status that the HTKY adapter
// writes. Allocated is 0, the status 072 gives a newly applied B-mode number; the rest are numbered in order.
namespace PriteLio.DbModel
{
    public enum EWayBillStatus
    {
        /// <summary>已分配</summary>
        Allocated = 0,
        /// <summary>系统已回收</summary>
        SysCancel = 1
    }
}
