/*
 * Advance-payment status codes, from not applied (0) through settlement success (5).
 */
namespace PriteLio.Enums
{
    public enum EnumAdvancePayStatus
    {
        未申请 = 0,
        已申请 = 1,    
        垫付完成 = 2,   
        卖家拒绝收货 = 3,
        垫付关闭 = 4,    
        垫付分账成功 = 5 
    }
}
