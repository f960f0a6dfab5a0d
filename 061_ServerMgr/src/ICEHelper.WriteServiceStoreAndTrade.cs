namespace ServerMgr{
  public partial class ICEHelper
  {
    /// <summary>
    /// Writes a WaybillTraceInfo as a self-describing record. The record is a marker byte, the type
    /// name, a field count, and then each field as its name string followed by its value. Each
    /// value goes through whichever Write overload fits the field's declared type. Every object
    /// overload in this class uses this same layout.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Express.WaybillTraceInfo obj)
    {
      // A null object writes only the single 0 byte, with no type name or count after it. A
      // non-null object instead starts with 254, so the leading byte is the only difference
      // between the two cases.
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Express.WaybillTraceInfo");
        // This count must equal the number of name/value pairs written below: here 2, Time and
        // Description. If a pair is added or removed without changing this short, the count and
        // the data that follow it no longer agree.
        stream.writeShort((short)2);
        stream.writeString("Time");
        // The overload used for each value is picked at compile time from the field's declared
        // type, not its runtime type. A nested record or array field is written recursively in its
        // own format inside this record.
        Write(stream, obj.Time);
        stream.writeString("Description");
        Write(stream, obj.Description);
      }
    }
    /// <summary>
    /// Writes an ExpressCodeRecycle as four pairs, in the order ExpressType, ExpressCode,
    /// ExpressCompanyID, RegionID. The stream order is simply the order of these calls, so swapping
    /// two of them changes the bytes produced even though the count stays 4.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.ExpressCodeRecycle obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        // The type name is a string literal, not taken from the type itself. Renaming or moving
        // the class leaves this text unchanged until the literal is edited by hand.
        stream.writeString("PriteLio.Service.ExpressCodeRecycle");
        stream.writeShort((short)4);
        stream.writeString("ExpressType");
        Write(stream, obj.ExpressType);
        stream.writeString("ExpressCode");
        Write(stream, obj.ExpressCode);
        stream.writeString("ExpressCompanyID");
        Write(stream, obj.ExpressCompanyID);
        stream.writeString("RegionID");
        Write(stream, obj.RegionID);
      }
    }
    /// <summary>
    /// Writes an IceSyncControlInfo as five pairs. The name strings are exactly the literals here,
    /// including the lower-case lastSyncTime, needSyncGroup, interval and isRunning, so the written
    /// names follow these literals rather than any naming convention.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.IceSyncControlInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.IceSyncControlInfo");
        stream.writeShort((short)5);
        stream.writeString("lastSyncTime");
        Write(stream, obj.lastSyncTime);
        stream.writeString("needSyncGroup");
        Write(stream, obj.needSyncGroup);
        stream.writeString("interval");
        Write(stream, obj.interval);
        stream.writeString("isRunning");
        Write(stream, obj.isRunning);
        stream.writeString("GroupInfo");
        // GroupInfo is written last, after the four scalar-looking fields. Whatever it contains is
        // sized by its own overload and is not added to the count of five above.
        Write(stream, obj.GroupInfo);
      }
    }
    /// <summary>
    /// Writes a LoginEndpointInfo as four pairs: LoginIP, LoginMac, UIName and UIVersion, in that
    /// order, behind the usual marker, type name and count.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.LoginEndpointInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.LoginEndpointInfo");
        stream.writeShort((short)4);
        stream.writeString("LoginIP");
        Write(stream, obj.LoginIP);
        stream.writeString("LoginMac");
        Write(stream, obj.LoginMac);
        stream.writeString("UIName");
        Write(stream, obj.UIName);
        stream.writeString("UIVersion");
        Write(stream, obj.UIVersion);
      }
    }
    /// <summary>
    /// Writes a LoginResultInfo as seven pairs, from BossID through Permissions. Counting the
    /// writeString calls that carry field names gives 7, which matches the short written first.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.LoginResultInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.LoginResultInfo");
        stream.writeShort((short)7);
        stream.writeString("BossID");
        Write(stream, obj.BossID);
        stream.writeString("EmployeeID");
        Write(stream, obj.EmployeeID);
        stream.writeString("EmployeeName");
        Write(stream, obj.EmployeeName);
        stream.writeString("SessionID");
        Write(stream, obj.SessionID);
        stream.writeString("RoleID");
        Write(stream, obj.RoleID);
        stream.writeString("RoleName");
        Write(stream, obj.RoleName);
        stream.writeString("Permissions");
        // The short above counts top-level fields only. Anything Permissions holds is laid out by
        // its own overload, so a larger Permissions value does not change the count of seven.
        Write(stream, obj.Permissions);
      }
    }
    /// <summary>
    /// Writes an OrderDownloadResult as five pairs: TradeID, OriginalTradeID, BuyerNickName,
    /// TradeState and OperateResult.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.OrderDownloadResult obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.OrderDownloadResult");
        stream.writeShort((short)5);
        stream.writeString("TradeID");
        Write(stream, obj.TradeID);
        stream.writeString("OriginalTradeID");
        Write(stream, obj.OriginalTradeID);
        stream.writeString("BuyerNickName");
        Write(stream, obj.BuyerNickName);
        stream.writeString("TradeState");
        Write(stream, obj.TradeState);
        stream.writeString("OperateResult");
        Write(stream, obj.OperateResult);
      }
    }
    /// <summary>
    /// Writes a RegisterInfo as thirteen pairs, from EmployeeID through Remark. Each pair is a name
    /// literal plus one Write call, so the record grows by one name string and one value for each
    /// contact field listed.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.RegisterInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.RegisterInfo");
        // Worked count: EmployeeID, NickName, Password, Mobile, RoleID, Name, JobNumber,
        // Telephone, EMail, WangWang, QQ, OtherContact and Remark make 13 pairs. That is the value
        // written here.
        stream.writeShort((short)13);
        stream.writeString("EmployeeID");
        Write(stream, obj.EmployeeID);
        stream.writeString("NickName");
        Write(stream, obj.NickName);
        stream.writeString("Password");
        Write(stream, obj.Password);
        stream.writeString("Mobile");
        Write(stream, obj.Mobile);
        stream.writeString("RoleID");
        Write(stream, obj.RoleID);
        stream.writeString("Name");
        Write(stream, obj.Name);
        stream.writeString("JobNumber");
        Write(stream, obj.JobNumber);
        stream.writeString("Telephone");
        Write(stream, obj.Telephone);
        stream.writeString("EMail");
        Write(stream, obj.EMail);
        stream.writeString("WangWang");
        Write(stream, obj.WangWang);
        stream.writeString("QQ");
        Write(stream, obj.QQ);
        stream.writeString("OtherContact");
        Write(stream, obj.OtherContact);
        stream.writeString("Remark");
        Write(stream, obj.Remark);
      }
    }
    /// <summary>
    /// Writes a RoleData as four pairs: ID, Name, Permissions and Remark. Its Permissions pair uses
    /// the same name text as the last pair of LoginResultInfo, but it belongs to a different
    /// record.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.RoleData obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.RoleData");
        stream.writeShort((short)4);
        stream.writeString("ID");
        Write(stream, obj.ID);
        stream.writeString("Name");
        Write(stream, obj.Name);
        stream.writeString("Permissions");
        Write(stream, obj.Permissions);
        stream.writeString("Remark");
        Write(stream, obj.Remark);
      }
    }
    /// <summary>
    /// Writes a ShippingAddress as eight receiver fields, running from name and phones through
    /// state, city, district, street address and zip.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.ShippingAddress obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.ShippingAddress");
        stream.writeShort((short)8);
        stream.writeString("ReceiverName");
        Write(stream, obj.ReceiverName);
        stream.writeString("ReceiverPhone");
        Write(stream, obj.ReceiverPhone);
        stream.writeString("ReceiverMobile");
        Write(stream, obj.ReceiverMobile);
        stream.writeString("ReceiverState");
        Write(stream, obj.ReceiverState);
        stream.writeString("ReceiverCity");
        Write(stream, obj.ReceiverCity);
        stream.writeString("ReceiverDistrict");
        Write(stream, obj.ReceiverDistrict);
        stream.writeString("ReceiverAddress");
        Write(stream, obj.ReceiverAddress);
        stream.writeString("ReceiverZip");
        Write(stream, obj.ReceiverZip);
      }
    }
    /// <summary>
    /// Writes an AddrSelectResponseAdaptorData as sixteen pairs, in the order below. These name
    /// literals keep the member names' lower camel case, such as contactId and modifyDate.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Store.AddrSelectResponseAdaptorData obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Store.AddrSelectResponseAdaptorData");
        // The value 16 is also the count for StoreAuthorizationResponse and StoreData further
        // down, but each of them lists different fields. An equal count does not mean two records
        // share a layout; only the type name string tells them apart.
        stream.writeShort((short)16);
        stream.writeString("contactId");
        Write(stream, obj.contactId);
        stream.writeString("contactName");
        Write(stream, obj.contactName);
        stream.writeString("addr");
        Write(stream, obj.addr);
        stream.writeString("cancelDef");
        Write(stream, obj.cancelDef);
        stream.writeString("city");
        Write(stream, obj.city);
        stream.writeString("country");
        Write(stream, obj.country);
        stream.writeString("getDef");
        Write(stream, obj.getDef);
        stream.writeString("memo");
        Write(stream, obj.memo);
        stream.writeString("mobilePhone");
        Write(stream, obj.mobilePhone);
        stream.writeString("phone");
        Write(stream, obj.phone);
        stream.writeString("province");
        Write(stream, obj.province);
        stream.writeString("sellerCompany");
        Write(stream, obj.sellerCompany);
        stream.writeString("zipCode");
        Write(stream, obj.zipCode);
        stream.writeString("areaId");
        Write(stream, obj.areaId);
        stream.writeString("sendDef");
        Write(stream, obj.sendDef);
        stream.writeString("modifyDate");
        Write(stream, obj.modifyDate);
      }
    }
    /// <summary>
    /// Writes a SellerAddrQueryAdaptorData as three pairs: bossId, storeId and terraceType.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Store.SellerAddrQueryAdaptorData obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Store.SellerAddrQueryAdaptorData");
        stream.writeShort((short)3);
        stream.writeString("bossId");
        Write(stream, obj.bossId);
        stream.writeString("storeId");
        Write(stream, obj.storeId);
        stream.writeString("terraceType");
        Write(stream, obj.terraceType);
      }
    }
    /// <summary>
    /// Writes a StoreAuthorizationRequest as three pairs: bossId, code and state.
    /// UpdateAuthorizationRequest below writes these same three names too, but after senderNick and
    /// storeId, so they sit at different positions in the two records.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Store.StoreAuthorizationRequest obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Store.StoreAuthorizationRequest");
        stream.writeShort((short)3);
        stream.writeString("bossId");
        Write(stream, obj.bossId);
        stream.writeString("code");
        Write(stream, obj.code);
        stream.writeString("state");
        Write(stream, obj.state);
      }
    }
    /// <summary>
    /// Writes a StoreAuthorizationResponse as sixteen pairs. The first three, success, msg and
    /// deadline, have the same names and order as the whole of UpdateAuthorizationResponse. The
    /// rest carry the store details and scores.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Store.StoreAuthorizationResponse obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Store.StoreAuthorizationResponse");
        stream.writeShort((short)16);
        stream.writeString("success");
        Write(stream, obj.success);
        stream.writeString("msg");
        Write(stream, obj.msg);
        stream.writeString("deadline");
        Write(stream, obj.deadline);
        stream.writeString("terraceInfo");
        Write(stream, obj.terraceInfo);
        stream.writeString("sid");
        Write(stream, obj.sid);
        stream.writeString("cid");
        Write(stream, obj.cid);
        stream.writeString("nick");
        Write(stream, obj.nick);
        stream.writeString("title");
        Write(stream, obj.title);
        stream.writeString("desc");
        Write(stream, obj.desc);
        stream.writeString("bulletin");
        Write(stream, obj.bulletin);
        // The name text is pic_path with an underscore, exactly as the member is named, while the
        // neighbouring names have none.
        stream.writeString("pic_path");
        Write(stream, obj.pic_path);
        stream.writeString("created");
        Write(stream, obj.created);
        stream.writeString("modified");
        Write(stream, obj.modified);
        stream.writeString("item_score");
        Write(stream, obj.item_score);
        stream.writeString("service_score");
        Write(stream, obj.service_score);
        stream.writeString("delivery_score");
        Write(stream, obj.delivery_score);
      }
    }
    /// <summary>
    /// Writes a StoreData as sixteen pairs, from ID through Remark. It includes both AuthState and
    /// AuthStateString as separate pairs, so the two values are written side by side.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Store.StoreData obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Store.StoreData");
        stream.writeShort((short)16);
        stream.writeString("ID");
        Write(stream, obj.ID);
        stream.writeString("Name");
        Write(stream, obj.Name);
        stream.writeString("StoreType");
        Write(stream, obj.StoreType);
        stream.writeString("MallID");
        Write(stream, obj.MallID);
        stream.writeString("MallName");
        Write(stream, obj.MallName);
        stream.writeString("SellerNickname");
        Write(stream, obj.SellerNickname);
        stream.writeString("AuthState");
        Write(stream, obj.AuthState);
        stream.writeString("AuthStateString");
        Write(stream, obj.AuthStateString);
        stream.writeString("AuthOutOfDate");
        Write(stream, obj.AuthOutOfDate);
        stream.writeString("PicURL");
        Write(stream, obj.PicURL);
        stream.writeString("StartTime");
        Write(stream, obj.StartTime);
        stream.writeString("ShowcaseCount");
        Write(stream, obj.ShowcaseCount);
        stream.writeString("ShowcaseRemain");
        Write(stream, obj.ShowcaseRemain);
        stream.writeString("Description");
        Write(stream, obj.Description);
        stream.writeString("Bulletin");
        Write(stream, obj.Bulletin);
        stream.writeString("Remark");
        Write(stream, obj.Remark);
      }
    }
    /// <summary>
    /// Writes an UpdateAuthorizationRequest as five pairs. senderNick and storeId come first,
    /// followed by the bossId, code and state trio that StoreAuthorizationRequest also writes.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Store.UpdateAuthorizationRequest obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Store.UpdateAuthorizationRequest");
        stream.writeShort((short)5);
        stream.writeString("senderNick");
        Write(stream, obj.senderNick);
        stream.writeString("storeId");
        Write(stream, obj.storeId);
        stream.writeString("bossId");
        Write(stream, obj.bossId);
        stream.writeString("code");
        Write(stream, obj.code);
        stream.writeString("state");
        Write(stream, obj.state);
      }
    }
    /// <summary>
    /// Writes an UpdateAuthorizationResponse as three pairs: success, msg and deadline. These match
    /// the first three pairs of StoreAuthorizationResponse.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Store.UpdateAuthorizationResponse obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Store.UpdateAuthorizationResponse");
        stream.writeShort((short)3);
        stream.writeString("success");
        Write(stream, obj.success);
        stream.writeString("msg");
        Write(stream, obj.msg);
        stream.writeString("deadline");
        Write(stream, obj.deadline);
      }
    }
    /// <summary>
    /// Writes a SyncResult as six pairs, covering the success and fail values, failDetails,
    /// beginTime, hasMore and versionError.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.SyncResult obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.SyncResult");
        stream.writeShort((short)6);
        stream.writeString("success");
        Write(stream, obj.success);
        stream.writeString("fail");
        Write(stream, obj.fail);
        stream.writeString("failDetails");
        Write(stream, obj.failDetails);
        stream.writeString("beginTime");
        Write(stream, obj.beginTime);
        stream.writeString("hasMore");
        Write(stream, obj.hasMore);
        stream.writeString("versionError");
        Write(stream, obj.versionError);
      }
    }
    /// <summary>
    /// Writes an ExpressCodeGenerateInfo as a single pair, so the count is 1 and the record is
    /// marker, type name, count, one name and one value.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.ExpressCodeGenerateInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.ExpressCodeGenerateInfo");
        stream.writeShort((short)1);
        stream.writeString("GenerateType");
        // The cast to int makes the compiler pick the int overload of Write, so GenerateType is
        // written as an int whatever its declared type.
        Write(stream, (int)obj.GenerateType);
      }
    }
    /// <summary>
    /// Writes a TradeAutoMergeInfo as three pairs: the merged trade's full info, then
    /// NeedDeleteList and ChildTradeIdList. Each is written by its own overload, so nested records
    /// and lists appear inline inside this record.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.TradeAutoMergeInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.TradeAutoMergeInfo");
        stream.writeShort((short)3);
        stream.writeString("MergedTradeFullInfo");
        Write(stream, obj.MergedTradeFullInfo);
        stream.writeString("NeedDeleteList");
        Write(stream, obj.NeedDeleteList);
        stream.writeString("ChildTradeIdList");
        Write(stream, obj.ChildTradeIdList);
      }
    }
    /// <summary>
    /// Writes a TradeDeleteResult as four pairs. The fourth name literal, FaildDelList, matches the
    /// member name character for character, and that spelling is what is written.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.TradeDeleteResult obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.TradeDeleteResult");
        stream.writeShort((short)4);
        stream.writeString("DeletedTradeIdList");
        Write(stream, obj.DeletedTradeIdList);
        stream.writeString("ModifiedTradeIdList");
        Write(stream, obj.ModifiedTradeIdList);
        stream.writeString("AddedTradeIdList");
        Write(stream, obj.AddedTradeIdList);
        stream.writeString("FaildDelList");
        Write(stream, obj.FaildDelList);
      }
    }
    /// <summary>
    /// Writes a TradeDownByIncrement as two pairs: storeID and lastOperateTime.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.TradeDownByIncrement obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.TradeDownByIncrement");
        stream.writeShort((short)2);
        stream.writeString("storeID");
        Write(stream, obj.storeID);
        stream.writeString("lastOperateTime");
        Write(stream, obj.lastOperateTime);
      }
    }
    /// <summary>
    /// Writes a TradeDownloadRequest as seven pairs. Three of them are lists, and then come the
    /// StartTime and EndTime bounds, DownloadType and RecordOffset.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.TradeDownloadRequest obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.TradeDownloadRequest");
        stream.writeShort((short)7);
        stream.writeString("OrigTradeIdList");
        Write(stream, obj.OrigTradeIdList);
        stream.writeString("StoreIdList");
        Write(stream, obj.StoreIdList);
        stream.writeString("LastOperateTimeList");
        Write(stream, obj.LastOperateTimeList);
        stream.writeString("StartTime");
        Write(stream, obj.StartTime);
        stream.writeString("EndTime");
        Write(stream, obj.EndTime);
        stream.writeString("DownloadType");
        // DownloadType is cast to int so the int overload writes it. Its value goes out as a
        // number, not through an overload for its own type.
        Write(stream, (int)obj.DownloadType);
        stream.writeString("RecordOffset");
        Write(stream, obj.RecordOffset);
      }
    }
    /// <summary>
    /// Writes a TradeDownloadResponse as ten pairs. The field-name lists, data, counts, DbTimestamp
    /// and IsCompressed are each written separately. This method does not check that TradeInfoCount
    /// or TradeItemCount agree with the data it writes.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.TradeDownloadResponse obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.TradeDownloadResponse");
        stream.writeShort((short)10);
        stream.writeString("RecordOffset");
        Write(stream, obj.RecordOffset);
        stream.writeString("HasMore");
        Write(stream, obj.HasMore);
        stream.writeString("TradeInfoFieldNameList");
        Write(stream, obj.TradeInfoFieldNameList);
        stream.writeString("TradeInfoCount");
        Write(stream, obj.TradeInfoCount);
        stream.writeString("TradeItemFieldNameList");
        Write(stream, obj.TradeItemFieldNameList);
        stream.writeString("TradeInfoData");
        Write(stream, obj.TradeInfoData);
        stream.writeString("TradeItemData");
        Write(stream, obj.TradeItemData);
        stream.writeString("TradeItemCount");
        Write(stream, obj.TradeItemCount);
        stream.writeString("DbTimestamp");
        Write(stream, obj.DbTimestamp);
        stream.writeString("IsCompressed");
        Write(stream, obj.IsCompressed);
      }
    }
    /// <summary>
    /// Writes a TradeOperateCommonResponse as two pairs: TradeID and FailMsg.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.TradeOperateCommonResponse obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.TradeOperateCommonResponse");
        stream.writeShort((short)2);
        stream.writeString("TradeID");
        Write(stream, obj.TradeID);
        stream.writeString("FailMsg");
        Write(stream, obj.FailMsg);
      }
    }
    /// <summary>
    /// Writes a TradeSyncMarkedDelieryStatusResult as three pairs: the same TradeID and FailMsg as
    /// the common response above, followed by DeliveryStatus.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult");
        stream.writeShort((short)3);
        stream.writeString("TradeID");
        Write(stream, obj.TradeID);
        stream.writeString("FailMsg");
        Write(stream, obj.FailMsg);
        stream.writeString("DeliveryStatus");
        Write(stream, obj.DeliveryStatus);
      }
    }
    /// <summary>
    /// Writes a TradeClientInterfaceResult as four pairs: the added, modified and deleted lists,
    /// then ResultType.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeClientInterfaceResult obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeClientInterfaceResult");
        stream.writeShort((short)4);
        stream.writeString("AddedList");
        Write(stream, obj.AddedList);
        stream.writeString("ModifiedList");
        Write(stream, obj.ModifiedList);
        stream.writeString("DeletedList");
        Write(stream, obj.DeletedList);
        stream.writeString("ResultType");
        // ResultType is cast to int and written by the int overload, like the other cast fields in
        // this class.
        Write(stream, (int)obj.ResultType);
      }
    }
    /// <summary>
    /// Writes a TradeData as three pairs, TradeInfo, OperationInfo and ItemList. Each is most
    /// likely a nested value, so its own overload writes it inline after the name.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeData obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeData");
        stream.writeShort((short)3);
        stream.writeString("TradeInfo");
        Write(stream, obj.TradeInfo);
        stream.writeString("OperationInfo");
        Write(stream, obj.OperationInfo);
        stream.writeString("ItemList");
        Write(stream, obj.ItemList);
      }
    }
    /// <summary>
    /// Writes a TradeEditExpressInfo as three pairs: TradeID, ExpressCompanyID and ExpressCode.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeEditExpressInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeEditExpressInfo");
        stream.writeShort((short)3);
        stream.writeString("TradeID");
        Write(stream, obj.TradeID);
        stream.writeString("ExpressCompanyID");
        Write(stream, obj.ExpressCompanyID);
        stream.writeString("ExpressCode");
        Write(stream, obj.ExpressCode);
      }
    }
    /// <summary>
    /// Writes a TradeExpressInfo as nineteen pairs. They start with TradeIdList and the express
    /// fields and run through the address parts to AssistCode, Mobile and ContactName. Worked
    /// count: 1 list, then 4 express fields, 3 account fields, 5 address fields, 4 business and
    /// store fields, and 2 contact fields, for 19.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeExpressInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeExpressInfo");
        stream.writeShort((short)19);
        stream.writeString("TradeIdList");
        Write(stream, obj.TradeIdList);
        stream.writeString("ExpressCompanyID");
        Write(stream, obj.ExpressCompanyID);
        stream.writeString("ExpressCode");
        Write(stream, obj.ExpressCode);
        stream.writeString("ExpressType");
        Write(stream, obj.ExpressType);
        stream.writeString("GenerateType");
        // Unlike the GenerateType in ExpressCodeGenerateInfo, this GenerateType is passed without
        // a cast. The overload is chosen from this field's declared type.
        Write(stream, obj.GenerateType);
        stream.writeString("Account");
        Write(stream, obj.Account);
        stream.writeString("BranchCode");
        Write(stream, obj.BranchCode);
        stream.writeString("Password");
        Write(stream, obj.Password);
        stream.writeString("Province");
        Write(stream, obj.Province);
        stream.writeString("City");
        Write(stream, obj.City);
        stream.writeString("Area");
        Write(stream, obj.Area);
        stream.writeString("Street");
        Write(stream, obj.Street);
        stream.writeString("AddressDetail");
        Write(stream, obj.AddressDetail);
        stream.writeString("ExpressBusinessType");
        Write(stream, obj.ExpressBusinessType);
        stream.writeString("StoreId");
        Write(stream, obj.StoreId);
        stream.writeString("TerraceType");
        Write(stream, obj.TerraceType);
        stream.writeString("AssistCode");
        Write(stream, obj.AssistCode);
        stream.writeString("Mobile");
        Write(stream, obj.Mobile);
        stream.writeString("ContactName");
        Write(stream, obj.ContactName);
      }
    }
    /// <summary>
    /// Writes a TradeHangUpInfo as two pairs: HangUpReason and HangUpType.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeHangUpInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeHangUpInfo");
        stream.writeShort((short)2);
        stream.writeString("HangUpReason");
        Write(stream, obj.HangUpReason);
        stream.writeString("HangUpType");
        Write(stream, obj.HangUpType);
      }
    }
    /// <summary>
    /// Writes a TradeMergeInfo as eight pairs: the full list and main trade, the merged trade's
    /// info and operation info, the item list, the update and delete lists, and MergeType.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeMergeInfo obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeMergeInfo");
        stream.writeShort((short)8);
        stream.writeString("MergeTradeFullList");
        Write(stream, obj.MergeTradeFullList);
        stream.writeString("MainTradeFullInfo");
        Write(stream, obj.MainTradeFullInfo);
        stream.writeString("MergedTradeInfo");
        Write(stream, obj.MergedTradeInfo);
        stream.writeString("MergedTradeOperationInfo");
        Write(stream, obj.MergedTradeOperationInfo);
        stream.writeString("TradeItemList");
        Write(stream, obj.TradeItemList);
        stream.writeString("UpdateTradeList");
        Write(stream, obj.UpdateTradeList);
        stream.writeString("DeleteTradeIdList");
        Write(stream, obj.DeleteTradeIdList);
        stream.writeString("MergeType");
        // MergeType is cast to int, so the int overload writes its numeric value as the last pair.
        Write(stream, (int)obj.MergeType);
      }
    }
    /// <summary>
    /// Writes a TradeMergeResult as three pairs. They are the same deleted, modified and added id
    /// lists as the first three of TradeDeleteResult, without its failure list.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeMergeResult obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeMergeResult");
        stream.writeShort((short)3);
        stream.writeString("DeletedTradeIdList");
        Write(stream, obj.DeletedTradeIdList);
        stream.writeString("ModifiedTradeIdList");
        Write(stream, obj.ModifiedTradeIdList);
        stream.writeString("AddedTradeIdList");
        Write(stream, obj.AddedTradeIdList);
      }
    }
    /// <summary>
    /// Writes a TradeOperationResult as four pairs. The name text Sucess matches the member's own
    /// spelling and is written that way.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeOperationResult obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeOperationResult");
        stream.writeShort((short)4);
        stream.writeString("TradeID");
        Write(stream, obj.TradeID);
        stream.writeString("TradeItemID");
        Write(stream, obj.TradeItemID);
        stream.writeString("Sucess");
        Write(stream, obj.Sucess);
        stream.writeString("FailMsg");
        Write(stream, obj.FailMsg);
      }
    }
    /// <summary>
    /// Writes a TradeQueryCondition as twenty pairs, the largest count in this class. Most of them
    /// are flag fields set beside a value: BossID and the three Start/End time ranges each have
    /// separate start and end flag pairs.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.TradeQueryCondition obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.TradeQueryCondition");
        // Worked count: 8 leading pairs, OrderIDFlag through TradeStatusFlag, then 4 pairs for
        // each of the Get, Create and Pay time ranges, gives 8 + 12 = 20.
        stream.writeShort((short)20);
        stream.writeString("OrderIDFlag");
        Write(stream, obj.OrderIDFlag);
        stream.writeString("BossIDFlag");
        Write(stream, obj.BossIDFlag);
        stream.writeString("BossID");
        Write(stream, obj.BossID);
        stream.writeString("StoreIDFlag");
        Write(stream, obj.StoreIDFlag);
        stream.writeString("MemoFlagFlag");
        Write(stream, obj.MemoFlagFlag);
        stream.writeString("SerialNumberFlag");
        Write(stream, obj.SerialNumberFlag);
        stream.writeString("OriginalOrderIDFlag");
        Write(stream, obj.OriginalOrderIDFlag);
        stream.writeString("TradeStatusFlag");
        Write(stream, obj.TradeStatusFlag);
        stream.writeString("GetTimeStart");
        Write(stream, obj.GetTimeStart);
        stream.writeString("GetTimeEnd");
        Write(stream, obj.GetTimeEnd);
        stream.writeString("GetTimeStartFlag");
        Write(stream, obj.GetTimeStartFlag);
        stream.writeString("GetTimeEndFlag");
        Write(stream, obj.GetTimeEndFlag);
        stream.writeString("CreateTimeStart");
        Write(stream, obj.CreateTimeStart);
        stream.writeString("CreateTimeEnd");
        Write(stream, obj.CreateTimeEnd);
        stream.writeString("CreateTimeStartFlag");
        Write(stream, obj.CreateTimeStartFlag);
        stream.writeString("CreateTimeEndFlag");
        Write(stream, obj.CreateTimeEndFlag);
        stream.writeString("PayTimeStart");
        Write(stream, obj.PayTimeStart);
        stream.writeString("PayTimeEnd");
        Write(stream, obj.PayTimeEnd);
        stream.writeString("PayTimeStartFlag");
        Write(stream, obj.PayTimeStartFlag);
        stream.writeString("PayTimeEndFlag");
        Write(stream, obj.PayTimeEndFlag);
      }
    }
    /// <summary>
    /// Writes a UserInfoEntity as ten pairs, from ids and id through bossId. The name literals are
    /// all lower or camel case, as the members are.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.Service.UserInfoEntity obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.Service.UserInfoEntity");
        stream.writeShort((short)10);
        stream.writeString("ids");
        Write(stream, obj.ids);
        stream.writeString("id");
        Write(stream, obj.id);
        stream.writeString("name");
        Write(stream, obj.name);
        stream.writeString("password");
        Write(stream, obj.password);
        stream.writeString("rePassword");
        Write(stream, obj.rePassword);
        stream.writeString("subUserNick");
        Write(stream, obj.subUserNick);
        stream.writeString("phonenumber");
        Write(stream, obj.phonenumber);
        stream.writeString("createemployeeid");
        Write(stream, obj.createemployeeid);
        stream.writeString("roleid");
        Write(stream, obj.roleid);
        stream.writeString("bossId");
        Write(stream, obj.bossId);
      }
    }
    /// <summary>
    /// Writes a TableSynIn as three pairs: the table name, lastSynTime and recordOffset.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.ServiceModel.TableSynIn obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.ServiceModel.TableSynIn");
        stream.writeShort((short)3);
        stream.writeString("name");
        Write(stream, obj.name);
        stream.writeString("lastSynTime");
        Write(stream, obj.lastSynTime);
        stream.writeString("recordOffset");
        Write(stream, obj.recordOffset);
      }
    }
    /// <summary>
    /// Writes a TableSynOut as eight pairs. Alongside the rows it carries the table name,
    /// recordCount, recordOffset, lastSynTime, hasData, fieldNameList and IsCompressed. This method
    /// writes recordCount as given and does not derive it from tableRows.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,PriteLio.ServiceModel.TableSynOut obj)
    {
      if(obj == null){
        stream.writeByte((byte)0);
      }else{
        stream.writeByte((byte)254);
        stream.writeString("PriteLio.ServiceModel.TableSynOut");
        stream.writeShort((short)8);
        stream.writeString("name");
        Write(stream, obj.name);
        stream.writeString("recordCount");
        Write(stream, obj.recordCount);
        stream.writeString("recordOffset");
        Write(stream, obj.recordOffset);
        stream.writeString("lastSynTime");
        Write(stream, obj.lastSynTime);
        stream.writeString("tableRows");
        Write(stream, obj.tableRows);
        stream.writeString("hasData");
        Write(stream, obj.hasData);
        stream.writeString("fieldNameList");
        Write(stream, obj.fieldNameList);
        stream.writeString("IsCompressed");
        Write(stream, obj.IsCompressed);
      }
    }
    /// <summary>
    /// Writes an array of TabaoConsigneeAddress in a different layout from the records above. A
    /// null array writes only 0. Otherwise it writes 101, the length as an int, and then each
    /// element in index order.
    /// </summary>
    public static void Write(IceInternal.BasicStream stream,Model.Adapter.Taobao.TabaoConsigneeAddress[] array)
    {
      if(array == null){
        stream.writeByte((byte)0);
      }else{
        // Example: a three-element array writes 101, the int 3, and then three element encodings.
        // An empty array writes 101 and the int 0 with nothing after them, which differs from a
        // null array's lone 0.
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        foreach(Model.Adapter.Taobao.TabaoConsigneeAddress e_array in array)
        {
          // Each element goes through the Write overload for TabaoConsigneeAddress, so every
          // element is laid out the way that overload writes a single value.
          Write(stream,e_array);
        }
      }
    }
  }
}
