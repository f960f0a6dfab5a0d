using System.Collections.Generic;
using System.Data.SqlClient;
namespace  PriteLio.Service
{
/// <summary>
/// 订单关联物流信息对象
/// </summary>
public class TradeExpressInfo
{
    /// <summary>
    /// 订单ID
    /// </summary>
    private List<long> _tradeIdList;
    /// <summary>
    /// One express company and number apply to every trade ID in this list; the list is null until
    /// assigned.
    /// </summary>
    public List<long> TradeIdList { get { return _tradeIdList; } set { _tradeIdList=value; } }
    /// <summary>
    /// 物流公司表--主键
    /// </summary>
    private long _expressCompanyID;
    public long ExpressCompanyID { get { return _expressCompanyID; } set { _expressCompanyID=value; } }
    /// <summary>
    /// 物流单号
    /// </summary>
    private string _expressCode;
    public string ExpressCode { get { return _expressCode; } set { _expressCode=value; } }
    //物流编码类型，0淘宝简码，1独立编码，2命名编码 3云栈简码 4丰鸟简码 5568编码 6猫超编码 7独立编码 -1单号为空,不给买家看
    private int _expressType;
    /// <summary>
    /// An unset int reads 0, which means the first code listed above rather than "not given"; -1
    /// has to be set explicitly.
    /// </summary>
    public int ExpressType { get { return _expressType; } set { _expressType=value; } }
    /// <summary>
    /// 电子面单号生成方式
    /// </summary>
    private string _generateType;
    public string GenerateType { get { return _generateType; } set { _generateType=value; } }
    /// <summary>
    /// 电子面单账户
    /// </summary>
    private string _account;
    public string Account { get { return _account; } set { _account=value; } }
    /// <summary>
    /// 网点编码
    /// </summary>
    private string _branchCode;
    public string BranchCode { get { return _branchCode; } set { _branchCode=value; } }
    /// <summary>
    /// 电子面单密码
    /// </summary>
    private string _password;
    public string Password { get { return _password; } set { _password=value; } }
    /// <summary>
    /// 省份
    /// </summary>
    private string _province;
    public string Province { get { return _province; } set { _province=value; } }
    /// <summary>
    /// 城市
    /// </summary>
    private string _city;
    public string City { get { return _city; } set { _city=value; } }
    /// <summary>
    /// 县区
    /// </summary>
    private string _area;
    public string Area { get { return _area; } set { _area=value; } }
    /// <summary>
    /// 街道
    /// </summary>
    private string _street;
    public string Street { get { return _street; } set { _street=value; } }
    /// <summary>
    /// 详细地址
    /// </summary>
    private string _addressDetail;
    public string AddressDetail { get { return _addressDetail; } set { _addressDetail=value; } }
    /// <summary>
    /// 电子面单类型 0-菜鸟 1-云栈 2-丰鸟 3-承诺达
    /// </summary>
    private int _expressBusinessType;
    /// <summary>
    /// ExpressType, ExpressBusinessType and TerraceType each number their codes separately, so a
    /// value such as 1 means something different in each.
    /// </summary>
    public int ExpressBusinessType { get { return _expressBusinessType; } set { _expressBusinessType=value; } }
    /// <summary>
    /// 店铺ID
    /// </summary>
    private long _storeId;
    /// <summary>
    /// StoreId reads 0 when not supplied, which cannot be told apart from an explicit zero.
    /// </summary>
    public long StoreId { get { return _storeId; } set { _storeId=value; } }
    /// <summary>
    /// 面单号生成平台 0:菜鸟电子面单 1:京东 2:拼多多 3:猫超
    /// </summary>
    private int _terraceType;
    /// <summary>
    /// Left unset, this reads 0 and so selects the first platform listed above.
    /// </summary>
    public int TerraceType { get { return _terraceType; } set { _terraceType=value; } }
    /// <summary>
    /// 面单附属Code(用于拼多多)
    /// </summary>
    private string _assistCode;
    public string AssistCode { get { return _assistCode; } set { _assistCode=value; } }
    /// <summary>
    /// 面单联系方式
    /// </summary>
    private string _mobile;
    public string Mobile { get { return _mobile; } set { _mobile=value; } }
    /// <summary>
    /// 面单联系人
    /// </summary>
    private string _contactName;
    public string ContactName { get { return _contactName; } set { _contactName=value; } }
}
}
