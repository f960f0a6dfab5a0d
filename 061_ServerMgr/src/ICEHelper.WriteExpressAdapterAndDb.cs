/*
 * Serializes request, response and database-model objects into a BasicStream as self-describing
 * records, with one static Write overload per type. For a null object an overload writes the
 * single byte 0 and stops. Otherwise it writes 254, then the fully qualified type name as a
 * literal string, then a short giving the field count, then each field as its name string followed
 * by its value. Each value is written by whichever ICEHelper.Write overload C# picks for that
 * field's compile-time type, so nested objects and lists are written inline, depth-first, between
 * their own field name and the next one. The overloads share no state and write only to the stream
 * passed in, in the order they are called.
 */
namespace ServerMgr
{
    using System;
    using System.IO;
    using IceInternal;
    
    
    public partial class ICEHelper
    {
        /// Write a PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest obj)
        {
            // A null request produces exactly one byte, 0, with no type name, count or fields. The
            // record for a missing object is therefore one byte long wherever it appears,
            // including when it is nested as another record's field value.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                // A non-null instance starts with 254 instead of 0. A reader can tell the two
                // cases apart from the first byte, before any string is read.
                stream.writeByte(254);
            }
            // The type name is a fixed literal, not read from obj.GetType(). An instance of a
            // derived class passed to this overload is still labeled with this name and written
            // with only the six fields below.
            stream.writeString("PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest");
            // This count must equal the number of name/value pairs written below: here six,
            // clientID through remark. If a pair is added or removed without changing the number,
            // the header disagrees with the data, and any reader that loops on the count would
            // stop short or read into the next record.
            stream.writeShort(6);
            stream.writeString("clientID");
            // Each value follows its name at once. The overload that writes it is chosen by the
            // declared type of clientID, so the bytes here depend on that overload and not on this
            // method.
            ICEHelper.Write(stream, obj.clientID);
            stream.writeString("txLogisticID");
            ICEHelper.Write(stream, obj.txLogisticID);
            stream.writeString("mailNo");
            ICEHelper.Write(stream, obj.mailNo);
            stream.writeString("infoType");
            ICEHelper.Write(stream, obj.infoType);
            stream.writeString("infoContent");
            ICEHelper.Write(stream, obj.infoContent);
            stream.writeString("remark");
            ICEHelper.Write(stream, obj.remark);
        }
        
        /// Write a PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse obj)
        {
            // Same null rule as the request writer: byte 0 alone and an early return, so no count
            // and no field names are emitted for a missing response.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse");
            // Four pairs follow, in this order: success, logisticProviderID, txLogisticID, reason.
            // The order of the writeString/Write pairs is the order they appear in the stream.
            stream.writeShort(4);
            stream.writeString("success");
            // success uses the same two-call pattern as the other fields. Overload resolution
            // picks the right Write for each field type, so this method needs no branching per
            // type.
            ICEHelper.Write(stream, obj.success);
            stream.writeString("logisticProviderID");
            ICEHelper.Write(stream, obj.logisticProviderID);
            stream.writeString("txLogisticID");
            ICEHelper.Write(stream, obj.txLogisticID);
            stream.writeString("reason");
            ICEHelper.Write(stream, obj.reason);
        }
        
        /// Write a PriteLio.Adpater.Express.EWaybillYtoModeBCommodity instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.EWaybillYtoModeBCommodity obj)
        {
            // Null commodities collapse to the single byte 0. When another overload passes one in
            // as a field value, that 0 sits between the field's name and the next name.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.EWaybillYtoModeBCommodity");
            // Three pairs: itemName, number, itemValue. If this record is written as part of
            // another record, all of its bytes, from the 254 marker through itemValue, come before
            // the outer record's next field name.
            stream.writeShort(3);
            stream.writeString("itemName");
            ICEHelper.Write(stream, obj.itemName);
            stream.writeString("number");
            ICEHelper.Write(stream, obj.number);
            stream.writeString("itemValue");
            ICEHelper.Write(stream, obj.itemValue);
        }
        
        /// Write a PriteLio.Adpater.Express.EWaybillYtoModeBOder instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.EWaybillYtoModeBOder obj)
        {
            // The largest Express record in this group still takes the same one-byte path when
            // null, so a missing order costs one byte regardless of its 25 fields.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.EWaybillYtoModeBOder");
            // 25 pairs follow. Counting the field-name writes from clientID to bigPen gives 10 up
            // to sender, 20 up to codSplitFee, and 25 at bigPen, which matches this number.
            stream.writeShort(25);
            stream.writeString("clientID");
            ICEHelper.Write(stream, obj.clientID);
            stream.writeString("customerId");
            ICEHelper.Write(stream, obj.customerId);
            stream.writeString("txLogisticID");
            ICEHelper.Write(stream, obj.txLogisticID);
            stream.writeString("tradeNo");
            ICEHelper.Write(stream, obj.tradeNo);
            stream.writeString("mailNo");
            ICEHelper.Write(stream, obj.mailNo);
            stream.writeString("type");
            // type, orderType and serviceType are three separate pairs, written back to back. Each
            // is matched by its own name string, not by position alone.
            ICEHelper.Write(stream, obj.type);
            stream.writeString("orderType");
            ICEHelper.Write(stream, obj.orderType);
            stream.writeString("serviceType");
            ICEHelper.Write(stream, obj.serviceType);
            stream.writeString("flag");
            ICEHelper.Write(stream, obj.flag);
            stream.writeString("sender");
            // sender and receiver go to the overloads for their own types. If those overloads
            // write records in this same format, a whole nested record (marker, name, count,
            // pairs) sits here before the receiver name is written.
            ICEHelper.Write(stream, obj.sender);
            stream.writeString("receiver");
            ICEHelper.Write(stream, obj.receiver);
            stream.writeString("sendStartTime");
            // sendStartTime and sendEndTime are independent pairs. Nothing here checks that one
            // comes before the other in time; each value is simply written as given.
            ICEHelper.Write(stream, obj.sendStartTime);
            stream.writeString("sendEndTime");
            ICEHelper.Write(stream, obj.sendEndTime);
            stream.writeString("goodsValue");
            // The money-like fields (goodsValue, totalValue, agencyFund and, further down,
            // insuranceValue, codSplitFee, totalServiceFee, itemsValue) are written unchanged,
            // with no rounding or conversion in this method.
            ICEHelper.Write(stream, obj.goodsValue);
            stream.writeString("totalValue");
            ICEHelper.Write(stream, obj.totalValue);
            stream.writeString("agencyFund");
            ICEHelper.Write(stream, obj.agencyFund);
            stream.writeString("remark");
            ICEHelper.Write(stream, obj.remark);
            stream.writeString("insuranceValue");
            ICEHelper.Write(stream, obj.insuranceValue);
            stream.writeString("special");
            ICEHelper.Write(stream, obj.special);
            stream.writeString("codSplitFee");
            ICEHelper.Write(stream, obj.codSplitFee);
            stream.writeString("totalServiceFee");
            ICEHelper.Write(stream, obj.totalServiceFee);
            stream.writeString("itemsValue");
            ICEHelper.Write(stream, obj.itemsValue);
            stream.writeString("itemsWeight");
            ICEHelper.Write(stream, obj.itemsWeight);
            stream.writeString("items");
            // items is written by the overload for its collection type, so the element data lies
            // between the items name and the bigPen name. That leaves bigPen as the final pair of
            // this record.
            ICEHelper.Write(stream, obj.items);
            stream.writeString("bigPen");
            ICEHelper.Write(stream, obj.bigPen);
        }
        
        /// Write a PriteLio.Adpater.Express.ExpressinfoIncreGet instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.ExpressinfoIncreGet obj)
        {
            // A null query object yields byte 0 only. Otherwise the record has a single pair.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.ExpressinfoIncreGet");
            // One pair, maxLastOperateTime. For a non-null object the stream gets 254, the type
            // name, the short 1, the name "maxLastOperateTime" and then its value.
            stream.writeShort(1);
            stream.writeString("maxLastOperateTime");
            ICEHelper.Write(stream, obj.maxLastOperateTime);
        }
        
        /// Write a PriteLio.Adpater.Express.ExpressinfoResult instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.ExpressinfoResult obj)
        {
            // Null results are written as the one-byte 0 record, the same as every other overload
            // here.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.ExpressinfoResult");
            // The record holds one pair, and its value is a whole list. Its size in the stream
            // grows with expressinfoList, while the header stays the same: 254, the name, 1.
            stream.writeShort(1);
            stream.writeString("expressinfoList");
            // The list goes through the overload for its declared collection type. Any elements it
            // writes appear before control returns, so this record ends only after the last
            // element.
            ICEHelper.Write(stream, obj.expressinfoList);
        }
        
        /// Write a PriteLio.Adpater.Express.ExpressInfoTaoBao instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.ExpressInfoTaoBao obj)
        {
            // Byte 0 for null and an early return, so the nine fields below are never touched on a
            // null instance.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.ExpressInfoTaoBao");
            // Nine pairs follow: id, code, name, regMailNo, bussinessType, isSupplyWaybill,
            // isSupplyTbWaybill, lastOperateTime, isDelete.
            stream.writeShort(9);
            stream.writeString("id");
            ICEHelper.Write(stream, obj.id);
            stream.writeString("code");
            ICEHelper.Write(stream, obj.code);
            stream.writeString("name");
            ICEHelper.Write(stream, obj.name);
            stream.writeString("regMailNo");
            ICEHelper.Write(stream, obj.regMailNo);
            // The name string is written exactly as spelled here, "bussinessType", and matches the
            // member name. Changing either spelling changes the name that goes into the stream.
            stream.writeString("bussinessType");
            ICEHelper.Write(stream, obj.bussinessType);
            stream.writeString("isSupplyWaybill");
            // isSupplyWaybill and isSupplyTbWaybill are two distinct pairs, in this order. Each
            // one is written even when both hold the same value.
            ICEHelper.Write(stream, obj.isSupplyWaybill);
            stream.writeString("isSupplyTbWaybill");
            ICEHelper.Write(stream, obj.isSupplyTbWaybill);
            stream.writeString("lastOperateTime");
            ICEHelper.Write(stream, obj.lastOperateTime);
            stream.writeString("isDelete");
            ICEHelper.Write(stream, obj.isDelete);
        }
        
        /// Write a PriteLio.Adpater.Express.LogisticWaybillTrace instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.LogisticWaybillTrace obj)
        {
            // Null trace entries produce only byte 0. This matters when one appears inside a list
            // written by another overload, because it keeps each entry self-delimiting.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.LogisticWaybillTrace");
            // Three pairs: mailNo, time, memo. The count 3 matches the three name writes below.
            stream.writeShort(3);
            stream.writeString("mailNo");
            ICEHelper.Write(stream, obj.mailNo);
            stream.writeString("time");
            ICEHelper.Write(stream, obj.time);
            stream.writeString("memo");
            ICEHelper.Write(stream, obj.memo);
        }
        
        /// Write a PriteLio.Adpater.Express.LogisticWaybillTraceQuery instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.LogisticWaybillTraceQuery obj)
        {
            // The trace query follows the same layout. A null query is a single 0 byte.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.LogisticWaybillTraceQuery");
            // Three pairs: bossId, logisticProviderId, mailNo. The names use the lowercase "Id"
            // spelling exactly as written, which differs from the "ID" spelling in the request
            // types above.
            stream.writeShort(3);
            stream.writeString("bossId");
            ICEHelper.Write(stream, obj.bossId);
            stream.writeString("logisticProviderId");
            ICEHelper.Write(stream, obj.logisticProviderId);
            stream.writeString("mailNo");
            ICEHelper.Write(stream, obj.mailNo);
        }
        
        /// Write a PriteLio.Adpater.Express.LogisticWaybillTraceResponse instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.LogisticWaybillTraceResponse obj)
        {
            // Byte 0 for null. Otherwise a one-pair record whose value is a list.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.LogisticWaybillTraceResponse");
            stream.writeShort(1);
            stream.writeString("detailList");
            // detailList is written through the overload for its collection type. All of its
            // entries are emitted inside this record, after the "detailList" name.
            ICEHelper.Write(stream, obj.detailList);
        }
        
        /// Write a PriteLio.Adpater.Express.RegionInfoIncreGet instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.RegionInfoIncreGet obj)
        {
            // Same one-byte null record as the other incremental-get types.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.RegionInfoIncreGet");
            // One pair, maxLastOperateTime, laid out exactly like the express-info incremental-get
            // writer except for the type name literal above.
            stream.writeShort(1);
            stream.writeString("maxLastOperateTime");
            ICEHelper.Write(stream, obj.maxLastOperateTime);
        }
        
        /// Write a PriteLio.Adpater.Express.RegioninfoReachable instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.RegioninfoReachable obj)
        {
            // Null reachability entries are written as byte 0 alone.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.RegioninfoReachable");
            // Six pairs: id, partnerCode, serviceType, reachable, lastOperateTime, isDelete.
            stream.writeShort(6);
            stream.writeString("id");
            ICEHelper.Write(stream, obj.id);
            stream.writeString("partnerCode");
            ICEHelper.Write(stream, obj.partnerCode);
            stream.writeString("serviceType");
            ICEHelper.Write(stream, obj.serviceType);
            stream.writeString("reachable");
            ICEHelper.Write(stream, obj.reachable);
            stream.writeString("lastOperateTime");
            ICEHelper.Write(stream, obj.lastOperateTime);
            stream.writeString("isDelete");
            ICEHelper.Write(stream, obj.isDelete);
        }
        
        /// Write a PriteLio.Adpater.Express.RegioninfoReachableId instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.RegioninfoReachableId obj)
        {
            // A null id object gives byte 0 and no pairs.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.RegioninfoReachableId");
            // Two pairs, regionId then partnerId. The count 2 has to track them if a field is ever
            // added.
            stream.writeShort(2);
            stream.writeString("regionId");
            ICEHelper.Write(stream, obj.regionId);
            stream.writeString("partnerId");
            ICEHelper.Write(stream, obj.partnerId);
        }
        
        /// Write a PriteLio.Adpater.Express.RegioninfoReachableIncreGet instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.RegioninfoReachableIncreGet obj)
        {
            // Byte 0 for null, as elsewhere.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.RegioninfoReachableIncreGet");
            // Single pair maxLastOperateTime, making this the third writer in this file with this
            // exact one-field shape.
            stream.writeShort(1);
            stream.writeString("maxLastOperateTime");
            ICEHelper.Write(stream, obj.maxLastOperateTime);
        }
        
        /// Write a PriteLio.Adpater.Express.RegioninfoReachableResult instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.RegioninfoReachableResult obj)
        {
            // A null result is one byte, 0.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.RegioninfoReachableResult");
            // One pair, whose value regioninfoReachableList is written by its collection overload.
            // The record's length therefore depends on the list contents, not on this header.
            stream.writeShort(1);
            stream.writeString("regioninfoReachableList");
            ICEHelper.Write(stream, obj.regioninfoReachableList);
        }
        
        /// Write a PriteLio.Adpater.Express.TaoBaoRegionSynInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.TaoBaoRegionSynInfo obj)
        {
            // Byte 0 for null and a return before the header.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.TaoBaoRegionSynInfo");
            // One pair, regioninfoList, written inline through its collection overload.
            stream.writeShort(1);
            stream.writeString("regioninfoList");
            ICEHelper.Write(stream, obj.regioninfoList);
        }
        
        /// Write a PriteLio.Adpater.Express.YtoDestinationCenterRequest instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.YtoDestinationCenterRequest obj)
        {
            // A null request produces only byte 0.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.YtoDestinationCenterRequest");
            // Three pairs: Province, City, District. Unlike the lowercase Express fields above,
            // these names start with a capital letter, matching the members.
            stream.writeShort(3);
            stream.writeString("Province");
            ICEHelper.Write(stream, obj.Province);
            stream.writeString("City");
            ICEHelper.Write(stream, obj.City);
            stream.writeString("District");
            ICEHelper.Write(stream, obj.District);
        }
        
        /// Write a PriteLio.Adpater.Express.YtoDestinationCenterResponse instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.Adpater.Express.YtoDestinationCenterResponse obj)
        {
            // Null responses are the one-byte 0 record.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.Adpater.Express.YtoDestinationCenterResponse");
            // Five pairs: TransferCenterCode, TransferCenterName, error, warning, message. The
            // three status fields are written after the two result fields, in this order.
            stream.writeShort(5);
            stream.writeString("TransferCenterCode");
            ICEHelper.Write(stream, obj.TransferCenterCode);
            stream.writeString("TransferCenterName");
            ICEHelper.Write(stream, obj.TransferCenterName);
            stream.writeString("error");
            ICEHelper.Write(stream, obj.error);
            stream.writeString("warning");
            ICEHelper.Write(stream, obj.warning);
            stream.writeString("message");
            ICEHelper.Write(stream, obj.message);
        }
        
        /// Write a PriteLio.DbModel.AdaptorInterfaceURL instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.AdaptorInterfaceURL obj)
        {
            // The DbModel writers start here and keep the same null rule: byte 0, then return.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.AdaptorInterfaceURL");
            // Six pairs. Like every DbModel writer in this file except the DefDataTypeData one, it
            // ends with the pairs ID, LastOperateTime, IsDelete in that order.
            stream.writeShort(6);
            stream.writeString("Name");
            ICEHelper.Write(stream, obj.Name);
            stream.writeString("ServerAddr");
            ICEHelper.Write(stream, obj.ServerAddr);
            stream.writeString("URL");
            ICEHelper.Write(stream, obj.URL);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.AddressInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.AddressInfo obj)
        {
            // A null address is a single 0 byte, even though the full record would carry 17 pairs.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.AddressInfo");
            // 17 pairs: CompanyName through IsDelete. Counting the name writes gives 10 at
            // RegionID and 17 at IsDelete.
            stream.writeShort(17);
            stream.writeString("CompanyName");
            ICEHelper.Write(stream, obj.CompanyName);
            stream.writeString("ContactName");
            ICEHelper.Write(stream, obj.ContactName);
            stream.writeString("Telephone");
            ICEHelper.Write(stream, obj.Telephone);
            stream.writeString("Mobile");
            ICEHelper.Write(stream, obj.Mobile);
            stream.writeString("Country");
            ICEHelper.Write(stream, obj.Country);
            stream.writeString("Province");
            ICEHelper.Write(stream, obj.Province);
            stream.writeString("City");
            ICEHelper.Write(stream, obj.City);
            stream.writeString("Area");
            ICEHelper.Write(stream, obj.Area);
            stream.writeString("Street");
            ICEHelper.Write(stream, obj.Street);
            stream.writeString("RegionID");
            // RegionID is written as an ordinary pair between Street and ZipCode. No lookup or
            // validation happens here.
            ICEHelper.Write(stream, obj.RegionID);
            stream.writeString("ZipCode");
            ICEHelper.Write(stream, obj.ZipCode);
            stream.writeString("Address");
            ICEHelper.Write(stream, obj.Address);
            stream.writeString("Remark");
            ICEHelper.Write(stream, obj.Remark);
            // BossID is placed right before the ID/LastOperateTime/IsDelete trio here, as in
            // several other DbModel writers in this file.
            stream.writeString("BossID");
            ICEHelper.Write(stream, obj.BossID);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.BossDBIndex instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.BossDBIndex obj)
        {
            // Byte 0 for null, no header.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.BossDBIndex");
            // Six pairs: DBIndex, LoadingValue, then BossID and the shared
            // ID/LastOperateTime/IsDelete tail.
            stream.writeShort(6);
            stream.writeString("DBIndex");
            ICEHelper.Write(stream, obj.DBIndex);
            stream.writeString("LoadingValue");
            ICEHelper.Write(stream, obj.LoadingValue);
            stream.writeString("BossID");
            ICEHelper.Write(stream, obj.BossID);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.BossInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.BossInfo obj)
        {
            // Null yields byte 0 only.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.BossInfo");
            // Five pairs: NickName, ReaourcePath, ID, LastOperateTime, IsDelete.
            stream.writeShort(5);
            stream.writeString("NickName");
            ICEHelper.Write(stream, obj.NickName);
            // The name string "ReaourcePath" is emitted exactly as spelled and matches the member.
            // Renaming either side changes the name carried in the stream.
            stream.writeString("ReaourcePath");
            ICEHelper.Write(stream, obj.ReaourcePath);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.ClientSyncTimeMarkInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.ClientSyncTimeMarkInfo obj)
        {
            // Byte 0 for a null sync mark.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.ClientSyncTimeMarkInfo");
            // Six pairs: SyncType, StoreID, BossID and the shared three-field tail.
            stream.writeShort(6);
            stream.writeString("SyncType");
            ICEHelper.Write(stream, obj.SyncType);
            stream.writeString("StoreID");
            ICEHelper.Write(stream, obj.StoreID);
            stream.writeString("BossID");
            ICEHelper.Write(stream, obj.BossID);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.CommodityInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.CommodityInfo obj)
        {
            // Null commodities are one 0 byte. The 51 fields below are skipped entirely.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.CommodityInfo");
            // 51 pairs, the most in this file. Counting the name writes from Title gives 10 at
            // URL, 20 at StuffStatus, 30 at OnlineTime, 40 at IDInMall, 50 at LastOperateTime and
            // 51 at IsDelete, which matches this number.
            stream.writeShort(51);
            stream.writeString("Title");
            ICEHelper.Write(stream, obj.Title);
            stream.writeString("ShortName");
            ICEHelper.Write(stream, obj.ShortName);
            stream.writeString("StoreID");
            ICEHelper.Write(stream, obj.StoreID);
            stream.writeString("CategoryID");
            ICEHelper.Write(stream, obj.CategoryID);
            stream.writeString("BarCode");
            ICEHelper.Write(stream, obj.BarCode);
            stream.writeString("Type");
            ICEHelper.Write(stream, obj.Type);
            stream.writeString("MainPicURL");
            ICEHelper.Write(stream, obj.MainPicURL);
            stream.writeString("SaleFeature");
            ICEHelper.Write(stream, obj.SaleFeature);
            stream.writeString("Description");
            ICEHelper.Write(stream, obj.Description);
            stream.writeString("URL");
            ICEHelper.Write(stream, obj.URL);
            stream.writeString("PropList");
            // PropList and PropListID are separate pairs, and so are the three Custom* fields that
            // follow. Each value goes to the overload for its own type.
            ICEHelper.Write(stream, obj.PropList);
            stream.writeString("PropListID");
            ICEHelper.Write(stream, obj.PropListID);
            stream.writeString("PropertyAlias");
            ICEHelper.Write(stream, obj.PropertyAlias);
            stream.writeString("InputStr");
            ICEHelper.Write(stream, obj.InputStr);
            stream.writeString("CustomPropVList");
            ICEHelper.Write(stream, obj.CustomPropVList);
            stream.writeString("CustomPIDList");
            ICEHelper.Write(stream, obj.CustomPIDList);
            stream.writeString("CustomPIDVIDList");
            ICEHelper.Write(stream, obj.CustomPIDVIDList);
            stream.writeString("Weight");
            ICEHelper.Write(stream, obj.Weight);
            stream.writeString("Volume");
            ICEHelper.Write(stream, obj.Volume);
            stream.writeString("StuffStatus");
            ICEHelper.Write(stream, obj.StuffStatus);
            stream.writeString("Country");
            ICEHelper.Write(stream, obj.Country);
            stream.writeString("Province");
            ICEHelper.Write(stream, obj.Province);
            stream.writeString("City");
            ICEHelper.Write(stream, obj.City);
            stream.writeString("Area");
            ICEHelper.Write(stream, obj.Area);
            stream.writeString("Street");
            ICEHelper.Write(stream, obj.Street);
            stream.writeString("Number");
            ICEHelper.Write(stream, obj.Number);
            stream.writeString("Price");
            ICEHelper.Write(stream, obj.Price);
            stream.writeString("InvalidPeriod");
            ICEHelper.Write(stream, obj.InvalidPeriod);
            stream.writeString("OnlineCount");
            ICEHelper.Write(stream, obj.OnlineCount);
            stream.writeString("OnlineTime");
            ICEHelper.Write(stream, obj.OnlineTime);
            stream.writeString("OfflineTime");
            ICEHelper.Write(stream, obj.OfflineTime);
            stream.writeString("IsPromoted");
            ICEHelper.Write(stream, obj.IsPromoted);
            stream.writeString("DeliveryTimeType");
            ICEHelper.Write(stream, obj.DeliveryTimeType);
            stream.writeString("DeliveryTime");
            ICEHelper.Write(stream, obj.DeliveryTime);
            stream.writeString("ExpresstFee");
            // The name string "ExpresstFee" is written exactly as spelled, matching the member.
            ICEHelper.Write(stream, obj.ExpresstFee);
            stream.writeString("FreightPayMode");
            ICEHelper.Write(stream, obj.FreightPayMode);
            stream.writeString("Status");
            ICEHelper.Write(stream, obj.Status);
            stream.writeString("IsViolation");
            ICEHelper.Write(stream, obj.IsViolation);
            stream.writeString("WarehouseName");
            ICEHelper.Write(stream, obj.WarehouseName);
            stream.writeString("IDInMall");
            ICEHelper.Write(stream, obj.IDInMall);
            stream.writeString("CreateTime");
            ICEHelper.Write(stream, obj.CreateTime);
            stream.writeString("LastModifyTime");
            ICEHelper.Write(stream, obj.LastModifyTime);
            stream.writeString("Remark");
            ICEHelper.Write(stream, obj.Remark);
            stream.writeString("OuterID");
            ICEHelper.Write(stream, obj.OuterID);
            stream.writeString("JdpModified");
            // JdpModified and TopModified are two independent pairs. Both are written even when
            // one is unset; what an unset value becomes depends on its field type's overload.
            ICEHelper.Write(stream, obj.JdpModified);
            stream.writeString("TopModified");
            ICEHelper.Write(stream, obj.TopModified);
            stream.writeString("GroupID");
            ICEHelper.Write(stream, obj.GroupID);
            stream.writeString("BossID");
            ICEHelper.Write(stream, obj.BossID);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.CommonConfig instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.CommonConfig obj)
        {
            // Byte 0 for null, then return.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.CommonConfig");
            // Seven pairs: StoreID, KeyName, Value, BossID, ID, LastOperateTime, IsDelete.
            stream.writeShort(7);
            stream.writeString("StoreID");
            ICEHelper.Write(stream, obj.StoreID);
            stream.writeString("KeyName");
            ICEHelper.Write(stream, obj.KeyName);
            stream.writeString("Value");
            ICEHelper.Write(stream, obj.Value);
            stream.writeString("BossID");
            ICEHelper.Write(stream, obj.BossID);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.DBSynInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DBSynInfo obj)
        {
            // A null sync-info object is the single byte 0.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DBSynInfo");
            // Ten pairs: TableName through IsDelete.
            stream.writeShort(10);
            stream.writeString("TableName");
            ICEHelper.Write(stream, obj.TableName);
            stream.writeString("Type");
            ICEHelper.Write(stream, obj.Type);
            stream.writeString("GroupID");
            ICEHelper.Write(stream, obj.GroupID);
            stream.writeString("Period");
            ICEHelper.Write(stream, obj.Period);
            stream.writeString("ClientSynVersion");
            // ClientSynVersion and ServerSynVersion are written side by side as separate pairs.
            // This method does no comparison between them.
            ICEHelper.Write(stream, obj.ClientSynVersion);
            stream.writeString("ServerSynVersion");
            ICEHelper.Write(stream, obj.ServerSynVersion);
            stream.writeString("BossID");
            ICEHelper.Write(stream, obj.BossID);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.DefDataTypeData instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DefDataTypeData obj)
        {
            // Byte 0 for null.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DefDataTypeData");
            // Two pairs, info and fieldList. This is the one DbModel record here without the
            // ID/LastOperateTime/IsDelete tail.
            stream.writeShort(2);
            stream.writeString("info");
            // info and fieldList are written by the overloads for their own types, so a nested
            // record and a list sit inside this record before it ends.
            ICEHelper.Write(stream, obj.info);
            stream.writeString("fieldList");
            ICEHelper.Write(stream, obj.fieldList);
        }
        
        /// Write a PriteLio.DbModel.DefDataTypeField instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DefDataTypeField obj)
        {
            // A null field definition yields byte 0.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DefDataTypeField");
            // Seven pairs: DefDataTypeID, Name, Value, DisplayOrder and the shared three-field
            // tail.
            stream.writeShort(7);
            stream.writeString("DefDataTypeID");
            ICEHelper.Write(stream, obj.DefDataTypeID);
            stream.writeString("Name");
            ICEHelper.Write(stream, obj.Name);
            stream.writeString("Value");
            ICEHelper.Write(stream, obj.Value);
            stream.writeString("DisplayOrder");
            ICEHelper.Write(stream, obj.DisplayOrder);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.DefDataTypeInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DefDataTypeInfo obj)
        {
            // Byte 0 for null.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DefDataTypeInfo");
            // Five pairs: Name, Value, ID, LastOperateTime, IsDelete.
            stream.writeShort(5);
            stream.writeString("Name");
            ICEHelper.Write(stream, obj.Name);
            stream.writeString("Value");
            ICEHelper.Write(stream, obj.Value);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.DefImportConfigInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DefImportConfigInfo obj)
        {
            // A null import-config object is one 0 byte.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DefImportConfigInfo");
            // Seven pairs: DefImportPlatidID, TableName, FieldName, HeaderName and the shared
            // three-field tail.
            stream.writeShort(7);
            stream.writeString("DefImportPlatidID");
            ICEHelper.Write(stream, obj.DefImportPlatidID);
            stream.writeString("TableName");
            ICEHelper.Write(stream, obj.TableName);
            stream.writeString("FieldName");
            ICEHelper.Write(stream, obj.FieldName);
            stream.writeString("HeaderName");
            ICEHelper.Write(stream, obj.HeaderName);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.DefImportPlatInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DefImportPlatInfo obj)
        {
            // Byte 0 for null, then return.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DefImportPlatInfo");
            // Seven pairs: PlatName, PlatDesc, ExtentionData, MallID and the shared three-field
            // tail.
            stream.writeShort(7);
            stream.writeString("PlatName");
            ICEHelper.Write(stream, obj.PlatName);
            stream.writeString("PlatDesc");
            ICEHelper.Write(stream, obj.PlatDesc);
            stream.writeString("ExtentionData");
            ICEHelper.Write(stream, obj.ExtentionData);
            stream.writeString("MallID");
            ICEHelper.Write(stream, obj.MallID);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.DefServerMethod instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DefServerMethod obj)
        {
            // A null method definition is the single byte 0.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DefServerMethod");
            // Five pairs: Name, Description, ID, LastOperateTime, IsDelete.
            stream.writeShort(5);
            stream.writeString("Name");
            ICEHelper.Write(stream, obj.Name);
            stream.writeString("Description");
            ICEHelper.Write(stream, obj.Description);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
        
        /// Write a PriteLio.DbModel.DefTemplateInfo instance to the stream.
        public static void Write(BasicStream stream, global::PriteLio.DbModel.DefTemplateInfo obj)
        {
            // Byte 0 for null, before any of the 15 fields.
            if ((obj == null))
            {
                stream.writeByte(0);
                return;
            }
            else
            {
                stream.writeByte(254);
            }
            stream.writeString("PriteLio.DbModel.DefTemplateInfo");
            // 15 pairs. Counting the name writes gives 10 at FileStream and 15 at IsDelete.
            stream.writeShort(15);
            stream.writeString("Type");
            ICEHelper.Write(stream, obj.Type);
            stream.writeString("Name");
            ICEHelper.Write(stream, obj.Name);
            stream.writeString("ExpressID");
            ICEHelper.Write(stream, obj.ExpressID);
            stream.writeString("MapURL");
            ICEHelper.Write(stream, obj.MapURL);
            stream.writeString("MapPixelWidth");
            // The four Map* size fields (pixel width and height, real width and height) are
            // written as four separate pairs. No conversion is done between them here.
            ICEHelper.Write(stream, obj.MapPixelWidth);
            stream.writeString("MapPixelHeight");
            ICEHelper.Write(stream, obj.MapPixelHeight);
            stream.writeString("MapRealWidth");
            ICEHelper.Write(stream, obj.MapRealWidth);
            stream.writeString("MapRealHeight");
            ICEHelper.Write(stream, obj.MapRealHeight);
            stream.writeString("FileName");
            ICEHelper.Write(stream, obj.FileName);
            stream.writeString("FileStream");
            // FileStream is written in whatever form its declared type's overload produces. Its
            // bytes sit between the FileStream and ShowOrder names, so this record can be much
            // longer than its 15-pair header suggests.
            ICEHelper.Write(stream, obj.FileStream);
            stream.writeString("ShowOrder");
            ICEHelper.Write(stream, obj.ShowOrder);
            stream.writeString("SearchKey");
            ICEHelper.Write(stream, obj.SearchKey);
            stream.writeString("ID");
            ICEHelper.Write(stream, obj.ID);
            stream.writeString("LastOperateTime");
            ICEHelper.Write(stream, obj.LastOperateTime);
            stream.writeString("IsDelete");
            ICEHelper.Write(stream, obj.IsDelete);
        }
    }
}
