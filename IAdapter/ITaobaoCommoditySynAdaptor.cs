/*
 * Declares one call that takes a SyncGroupInfo and returns a SyncResult, with two out flags,
 * hasMore and versionIsError.
 */
using PriteLio.DbModel;
using PriteLio.Service;

namespace IAdapter
{
    public interface ITaobaoCommoditySynAdaptor
    {
        SyncResult SynCommodity(SyncGroupInfo syncGroupInfo, out bool hasMore, out bool versionIsError);
    }
}
