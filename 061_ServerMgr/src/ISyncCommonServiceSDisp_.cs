namespace ServerMgr
{

using System;
using System.Diagnostics;

#pragma warning disable 1591

/// <summary>
/// Dispatch base class for ISyncCommonServiceS servants.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public abstract class ISyncCommonServiceSDisp_ : Ice.ObjectImpl, ISyncCommonServiceS
{
    #region Slice operations

    /// <summary>
    /// Operation SyncGroup.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env, Ice.Current current__);
    /// <summary>
    /// Operation GetAllSyncGroup.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env, Ice.Current current__);
    /// <summary>
    /// Operation GetSyncGroupByStoreId.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="storeId">The storeId long.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId, Ice.Current current__);
    /// <summary>
    /// Operation GetSyncGroupBySellerNick.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="sellerNick">The sellerNick string.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Ice.Current current__);
    /// <summary>
    /// Operation getSyncGroupIdInfoByID.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupID">The groupID long.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID, Ice.Current current__);
    /// <summary>
    /// Operation GetStoreInfoBySellerNick.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="sellerNick">The sellerNick string.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Ice.Current current__);
    /// <summary>
    /// Operation GetStoreInfoById.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="storeId">The storeId long.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId, Ice.Current current__);
    /// <summary>
    /// Operation GetMaxTradeSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupId">The groupId long.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Ice.Current current__);
    /// <summary>
    /// Operation UpdateMaxTradeSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="info">The info PriteLio.DbModel.SyncTimeMarkInfo.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.Current current__);
    /// <summary>
    /// Operation UpdateMaxCommoditySyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="info">The info PriteLio.DbModel.SyncTimeMarkInfo.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.Current current__);
    /// <summary>
    /// Operation GetMaxCommoditySyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupId">The groupId long.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Ice.Current current__);
    /// <summary>
    /// Operation GetMaxRefundSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupId">The groupId long.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The return value.</returns>
    public abstract PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Ice.Current current__);
    /// <summary>
    /// Operation UpdateMaxRefundSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="info">The info PriteLio.DbModel.SyncTimeMarkInfo.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    public abstract void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.Current current__);

    /// <summary>
    /// Operation SyncGroup.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <returns>The return value.</returns>
    public System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env)
    {
        // The overloads without a Current argument are for direct in-process calls. They forward
        // to the abstract operation with the shared default Current, so on this path a servant
        // sees that default object and not one built for a remote request.
        return SyncGroup(env, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetAllSyncGroup.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <returns>The return value.</returns>
    public System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env)
    {
        return GetAllSyncGroup(env, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetSyncGroupByStoreId.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="storeId">The storeId long.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId)
    {
        return GetSyncGroupByStoreId(env, storeId, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetSyncGroupBySellerNick.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="sellerNick">The sellerNick string.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick)
    {
        return GetSyncGroupBySellerNick(env, sellerNick, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation getSyncGroupIdInfoByID.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupID">The groupID long.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID)
    {
        return getSyncGroupIdInfoByID(env, groupID, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetStoreInfoBySellerNick.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="sellerNick">The sellerNick string.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick)
    {
        return GetStoreInfoBySellerNick(env, sellerNick, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetStoreInfoById.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="storeId">The storeId long.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId)
    {
        return GetStoreInfoById(env, storeId, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetMaxTradeSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupId">The groupId long.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId)
    {
        return GetMaxTradeSyncTimeMark(env, groupId, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation UpdateMaxTradeSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="info">The info PriteLio.DbModel.SyncTimeMarkInfo.</param>
    public void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
    {
        UpdateMaxTradeSyncTimeMark(env, info, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation UpdateMaxCommoditySyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="info">The info PriteLio.DbModel.SyncTimeMarkInfo.</param>
    public void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
    {
        UpdateMaxCommoditySyncTimeMark(env, info, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetMaxCommoditySyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupId">The groupId long.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId)
    {
        return GetMaxCommoditySyncTimeMark(env, groupId, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation GetMaxRefundSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="groupId">The groupId long.</param>
    /// <returns>The return value.</returns>
    public PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId)
    {
        return GetMaxRefundSyncTimeMark(env, groupId, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Operation UpdateMaxRefundSyncTimeMark.
    /// </summary>
    /// <param name="env">The env Service.Environment.</param>
    /// <param name="info">The info PriteLio.DbModel.SyncTimeMarkInfo.</param>
    public void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info)
    {
        UpdateMaxRefundSyncTimeMark(env, info, Ice.ObjectImpl.defaultCurrent);
    }
    #endregion

    #region Slice type-related members

    /// <summary>
    /// The IDs of the interfaces supported by this object.
    /// </summary>
    public static readonly string[] ids__ =
    {
        "::Ice::Object",
        "::ServerMgr::ISyncCommonServiceS"
    };

    /// <summary>
    /// Determines whether the specified Slice type ID is supported by
    /// this object.
    /// </summary>
    /// <param name="s">The type ID.</param>
    /// <returns>True if this object supports the specified type ID.</returns>
    public override bool ice_isA(string s)
    {
        // ids__ must stay in ordinal order for this binary search to work. "::Ice::Object" sorts
        // before "::ServerMgr::ISyncCommonServiceS" because 'I' has a lower character code than
        // 'S'. A match at any index, 0 or more, means the type id is supported.
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    /// <summary>
    /// Determines whether the specified Slice type ID is supported by
    /// this object.
    /// </summary>
    /// <param name="s">The type ID.</param>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>True if this object supports the specified type ID.</returns>
    public override bool ice_isA(string s, Ice.Current current__)
    {
        // This is the same lookup as the overload above. The Current argument is not consulted.
        return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    /// <summary>
    /// Obtains a list of the Slice type IDs representing the interfaces
    /// supported by this object.
    /// </summary>
    /// <returns>A list of Slice type IDs representing the interfaces supported by this object.</returns>
    public override string[] ice_ids()
    {
        // The static array itself is returned, not a copy. A caller that changes an element would
        // change ice_isA and ice_id for every servant of this type.
        return ids__;
    }

    /// <summary>
    /// Obtains a list of the Slice type IDs representing the interfaces
    /// supported by this object.
    /// </summary>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>A list of Slice type IDs representing the interfaces supported by this object.</returns>
    public override string[] ice_ids(Ice.Current current__)
    {
        return ids__;
    }

    /// <summary>
    /// Obtains the Slice type ID representing the most-derived
    /// interface supported by this object.
    /// </summary>
    /// <returns>The Slice type ID for the most-derived interface.</returns>
    public override string ice_id()
    {
        // Index 1 is the most-derived id only while ids__ holds exactly these two entries in
        // sorted order. Adding another base interface to the list can move it.
        return ids__[1];
    }

    /// <summary>
    /// Obtains the Slice type ID representing the most-derived
    /// interface supported by this object.
    /// </summary>
    /// <param name="current__">The Current object for the invocation.</param>
    /// <returns>The Slice type ID for the most-derived interface.</returns>
    public override string ice_id(Ice.Current current__)
    {
        return ids__[1];
    }

    /// <summary>
    /// Obtains the Slice type ID of the most-derived interface.
    /// </summary>
    /// <returns>The Slice type ID for the most-derived interface.</returns>
    public new static string ice_staticId()
    {
        return ids__[1];
    }
    #endregion

    #region Operation dispatch

    /// <summary>
    /// This unmarshals env, runs the servant and marshals the returned list. The arguments are read
    /// outside the try block, so a decoding failure is never reported as a user exception. Only a
    /// ServiceException thrown by the servant becomes the declared user exception; any other
    /// exception propagates to the Ice runtime.
    /// </summary>
    public static Ice.DispatchStatus SyncGroup___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        // Every operation of this interface is declared Normal. A request that arrives marked with
        // another mode is rejected here, before any argument is read.
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        iceP_env = EnvironmentHelper.read(is__);
        // The input must be fully consumed and closed before the servant runs. The reply stream is
        // opened only after the servant returns.
        inS__.endReadParams();
        try
        {
            // Calling through the operations interface hands the real request Current to the
            // servant, unlike the convenience overloads above.
            System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> ret__ = ((ISyncCommonServiceSOperations_)obj__).SyncGroup(iceP_env, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncGroupInfoListHelper.write(os__, ret__);
            // Passing true marks this as a normal reply. The catch block below writes an exception
            // reply instead, so the two paths never both write.
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            // The exception is marshaled with its data so the client can raise the same
            // ServiceException type. DispatchUserException tells the runtime the reply is already
            // written.
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetAllSyncGroup___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        iceP_env = EnvironmentHelper.read(is__);
        inS__.endReadParams();
        try
        {
            System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> ret__ = ((ISyncCommonServiceSOperations_)obj__).GetAllSyncGroup(iceP_env, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncGroupInfoListHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    /// <summary>
    /// Arguments are read in the order the client writes them: env first, then storeId. Swapping
    /// the two reads would decode the environment bytes as the id and corrupt the rest of the
    /// stream.
    /// </summary>
    public static Ice.DispatchStatus GetSyncGroupByStoreId___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        long iceP_storeId;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_storeId = is__.readLong();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.SyncGroupInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).GetSyncGroupByStoreId(iceP_env, iceP_storeId, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncGroupInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    /// <summary>
    /// Same pattern as the storeId lookup, but the second argument is a string. It is still read
    /// strictly after env.
    /// </summary>
    public static Ice.DispatchStatus GetSyncGroupBySellerNick___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        string iceP_sellerNick;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_sellerNick = is__.readString();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.SyncGroupInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).GetSyncGroupBySellerNick(iceP_env, iceP_sellerNick, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncGroupInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    /// <summary>
    /// The lowercase leading letter is part of the operation name on the wire. Clients must send it
    /// exactly, because the lookup in dispatch__ is ordinal and case-sensitive.
    /// </summary>
    public static Ice.DispatchStatus getSyncGroupIdInfoByID___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        long iceP_groupID;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_groupID = is__.readLong();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.SyncGroupInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).getSyncGroupIdInfoByID(iceP_env, iceP_groupID, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncGroupInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetStoreInfoBySellerNick___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        string iceP_sellerNick;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_sellerNick = is__.readString();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.StoreInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).GetStoreInfoBySellerNick(iceP_env, iceP_sellerNick, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            StoreInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetStoreInfoById___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        long iceP_storeId;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_storeId = is__.readLong();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.StoreInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).GetStoreInfoById(iceP_env, iceP_storeId, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            StoreInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetMaxTradeSyncTimeMark___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        long iceP_groupId;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_groupId = is__.readLong();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.SyncTimeMarkInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).GetMaxTradeSyncTimeMark(iceP_env, iceP_groupId, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncTimeMarkInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    /// <summary>
    /// This is an update with no return value. The SyncTimeMarkInfo record follows env in the input
    /// and must be read with its own helper in that order.
    /// </summary>
    public static Ice.DispatchStatus UpdateMaxTradeSyncTimeMark___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        PriteLio.DbModel.SyncTimeMarkInfo iceP_info;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_info = SyncTimeMarkInfoHelper.read(is__);
        inS__.endReadParams();
        try
        {
            ((ISyncCommonServiceSOperations_)obj__).UpdateMaxTradeSyncTimeMark(iceP_env, iceP_info, current__);
            // A void operation still needs a reply. writeEmptyParams__ sends a success reply with
            // no payload, replacing the start/end pair used by the lookups.
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus UpdateMaxCommoditySyncTimeMark___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        PriteLio.DbModel.SyncTimeMarkInfo iceP_info;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_info = SyncTimeMarkInfoHelper.read(is__);
        inS__.endReadParams();
        try
        {
            ((ISyncCommonServiceSOperations_)obj__).UpdateMaxCommoditySyncTimeMark(iceP_env, iceP_info, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetMaxCommoditySyncTimeMark___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        long iceP_groupId;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_groupId = is__.readLong();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.SyncTimeMarkInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).GetMaxCommoditySyncTimeMark(iceP_env, iceP_groupId, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncTimeMarkInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus GetMaxRefundSyncTimeMark___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        long iceP_groupId;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_groupId = is__.readLong();
        inS__.endReadParams();
        try
        {
            PriteLio.DbModel.SyncTimeMarkInfo ret__ = ((ISyncCommonServiceSOperations_)obj__).GetMaxRefundSyncTimeMark(iceP_env, iceP_groupId, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            SyncTimeMarkInfoHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    public static Ice.DispatchStatus UpdateMaxRefundSyncTimeMark___(ISyncCommonServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        Service.Environment iceP_env;
        PriteLio.DbModel.SyncTimeMarkInfo iceP_info;
        iceP_env = EnvironmentHelper.read(is__);
        iceP_info = SyncTimeMarkInfoHelper.read(is__);
        inS__.endReadParams();
        try
        {
            ((ISyncCommonServiceSOperations_)obj__).UpdateMaxRefundSyncTimeMark(iceP_env, iceP_info, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }
        catch(ServiceException iceP_ex)
        {
            inS__.writeUserException__(iceP_ex, Ice.FormatType.DefaultFormat);
            return Ice.DispatchStatus.DispatchUserException;
        }
    }

    /// <summary>
    /// Operation names are kept in ordinal (character-code) order, which the binary search in
    /// dispatch__ requires. That is why getSyncGroupIdInfoByID sits after the Update names: a
    /// lowercase 'g' has a higher code than any uppercase letter. The case numbers in the switch
    /// are positions in this array. Adding or renaming an operation therefore means re-sorting this
    /// list and renumbering the cases together.
    /// </summary>
    private static string[] all__ =
    {
        "GetAllSyncGroup",
        "GetMaxCommoditySyncTimeMark",
        "GetMaxRefundSyncTimeMark",
        "GetMaxTradeSyncTimeMark",
        "GetStoreInfoById",
        "GetStoreInfoBySellerNick",
        "GetSyncGroupBySellerNick",
        "GetSyncGroupByStoreId",
        "SyncGroup",
        "UpdateMaxCommoditySyncTimeMark",
        "UpdateMaxRefundSyncTimeMark",
        "UpdateMaxTradeSyncTimeMark",
        "getSyncGroupIdInfoByID",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };

    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        // For example, "GetStoreInfoById" is found at index 4, and case 4 sends it to
        // GetStoreInfoById___. A name that is absent yields a negative value.
        int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        if(pos < 0)
        {
            // An unknown name ends here, including a case mismatch such as "getAllSyncGroup",
            // because the comparison is ordinal. The exception carries the identity, facet and
            // name so the client can see which call failed.
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        // Each case number equals the index of the name in all__. Cases 13 to 16 route the
        // built-in ice_* operations to the base-class handlers.
        switch(pos)
        {
            case 0:
            {
                return GetAllSyncGroup___(this, inS__, current__);
            }
            case 1:
            {
                return GetMaxCommoditySyncTimeMark___(this, inS__, current__);
            }
            case 2:
            {
                return GetMaxRefundSyncTimeMark___(this, inS__, current__);
            }
            case 3:
            {
                return GetMaxTradeSyncTimeMark___(this, inS__, current__);
            }
            case 4:
            {
                return GetStoreInfoById___(this, inS__, current__);
            }
            case 5:
            {
                return GetStoreInfoBySellerNick___(this, inS__, current__);
            }
            case 6:
            {
                return GetSyncGroupBySellerNick___(this, inS__, current__);
            }
            case 7:
            {
                return GetSyncGroupByStoreId___(this, inS__, current__);
            }
            case 8:
            {
                return SyncGroup___(this, inS__, current__);
            }
            case 9:
            {
                return UpdateMaxCommoditySyncTimeMark___(this, inS__, current__);
            }
            case 10:
            {
                return UpdateMaxRefundSyncTimeMark___(this, inS__, current__);
            }
            case 11:
            {
                return UpdateMaxTradeSyncTimeMark___(this, inS__, current__);
            }
            case 12:
            {
                return getSyncGroupIdInfoByID___(this, inS__, current__);
            }
            case 13:
            {
                return ice_id___(this, inS__, current__);
            }
            case 14:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 15:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 16:
            {
                return ice_ping___(this, inS__, current__);
            }
        }

        // This is unreachable while all__ and the switch agree, since every non-negative position
        // from 0 to 16 has a case. It trips in debug builds if the two drift apart.
        Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }
    #endregion

    #region Marshaling support

    /// <summary>
    /// A servant with no data members marshals as one empty slice labelled with its type id. The -1
    /// means no compact id, and true marks it as the last slice.
    /// </summary>
    protected override void writeImpl__(IceInternal.BasicStream os__)
    {
        os__.startWriteSlice(ice_staticId(), -1, true);
        os__.endWriteSlice();
    }

    protected override void readImpl__(IceInternal.BasicStream is__)
    {
        // This mirrors writeImpl__: a single slice with no members is opened and closed, so the
        // read and write sides stay symmetric.
        is__.startReadSlice();
        is__.endReadSlice();
    }
    #endregion
}

#pragma warning restore 1591

}
