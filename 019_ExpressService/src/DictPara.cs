// Written from its caller (019 ExpressMgrImpl.RefreshAccountInfo): dictionary values of flag columns.
namespace PriteLio.DictPara
{
    public enum DictIsDefaultBranch
    {
        NO = 0
    }

    public enum DictYesOrNo
    {
        NO = 0
    }
}
