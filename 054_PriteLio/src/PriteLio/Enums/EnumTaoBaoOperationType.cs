// Written from its caller (027 EWaybillDao): the OperationType of the ETaoBaoWayBill* rows, where 0 means not yet dealt with.
namespace PriteLio.Enums
{
    public enum EnumTaoBaoOperationType
    {
        e_Complete = 1,
        e_Failed = 2,
    }
}
