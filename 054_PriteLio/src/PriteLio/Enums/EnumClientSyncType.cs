// Written from its caller (039 TradeDownloadDao): ClientSyncTimeMarkInfo.SyncType takes the member name ("Trade").
namespace PriteLio.Enums
{
    public enum EnumClientSyncType
    {
        Trade,
    }
}
