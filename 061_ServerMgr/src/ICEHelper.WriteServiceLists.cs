/*
 * Serializes generic lists of many record, request and result types onto an Ice BasicStream, with
 * one overload per element type and every overload following the same layout. A null list becomes
 * the single byte 0. Any other list becomes the byte 100, then a count from writeInt, then each
 * element in list order. Each element goes to the Write overload that matches the element's static
 * type. The compiler picks the list overload from the declared List<T> the caller passes, and the
 * methods keep no fields, so each call only appends bytes to the caller's stream.
 */
namespace ServerMgr { 
	using IceInternal;
	public partial class ICEHelper {
		/// <summary>
		/// For a StoreType list holding two entries, the output is byte 100, count 2, then the two
		/// element encodings back to back, with no separator or end marker between them.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.StoreType> list) {
			// Null must be tested before list.Count is touched, otherwise a null list would throw
			// NullReferenceException instead of being encoded as the 0 marker.
			if (list == null) { 
				// This lone byte is the whole encoding of null: no count follows, so any reader
				// that sees 0 must stop here and must not try to read an int.
				stream.writeByte(0); 
			}else{ 
				// An empty list still takes this branch and writes 100 followed by a count of 0,
				// which keeps an empty list distinguishable from null on the wire.
				stream.writeByte(100);
				// The count goes out before any element, so a reader knows how many element reads
				// to make and can size its list up front; List<T>.Count is never negative.
				stream.writeInt(list.Count);
				// foreach over List<T> throws InvalidOperationException if the list is changed
				// during the loop; the stream then already holds the header and some elements, and
				// nothing here rolls them back.
				foreach (PriteLio.DbModel.StoreType temp in list) { 
					// This binds by temp's static type to the single-element overload, not back to
					// a list overload; null entries are passed on unchanged, and how they are
					// encoded is up to that element writer.
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// Because List&lt;T&gt; is invariant in C#, only an argument declared as
		/// List&lt;SyncGroupInfo&gt; binds to this overload; a list of any other element type needs
		/// its own overload.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				// For SyncGroupInfo the count is taken once here, so it reflects the list exactly
				// as it stood when the header was written.
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.SyncGroupInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// A SyncTimeMarkInfo list with one entry is written as byte 100, count 1, then that single
		/// entry's encoding.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.SyncTimeMarkInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.SyncTimeMarkInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// For SySFunction lists, null costs one byte on the wire, while an empty list costs five:
		/// the 100 marker plus the four-byte count from writeInt.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.SySFunction> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				// Entries are visited in index order, so entry 0 always precedes entry 1 on the
				// wire and a reader rebuilds the list in its original order.
				foreach (PriteLio.DbModel.SySFunction temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// Duplicate TableFieldConfigInfo entries, even the same reference twice, are written
		/// twice; nothing here removes repeats or shares encodings between them.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TableFieldConfigInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TableFieldConfigInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TemplateInfo lists keep the same header layout, so a reader must consume exactly count
		/// elements before the next field, or everything after them is read out of step.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TemplateInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TemplateInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// The marker bytes 0 and 100 must match what the reading side tests for; changing either
		/// value here breaks decoding of TemplateParamInfo lists by any peer still using the old
		/// values.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TemplateParamInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TemplateParamInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TradeFullInfo lists follow the same three-part layout: marker byte, count, then
		/// elements, each produced by the element overload for this type.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TradeFullInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				// For a list of 3 TradeFullInfo entries, this writes 3, and the loop below then
				// makes exactly three element Write calls.
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TradeFullInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TradeInfo lists are written straight into the caller's stream; nothing is flushed or
		/// reset, so the bytes land after whatever the stream already held.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TradeInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TradeInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// A failure inside one TradeItemInfo element write leaves the marker, count and earlier
		/// elements already in the stream, and the exception reaches the caller.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TradeItemInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// The overload for TradeOperationInfo lists differs from its neighbours only in element
		/// type, so any change to the layout has to be made in every overload alike.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TradeOperationInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TradeOperationInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TradeOperLog lists: no upper bound is checked on the count; a list of any size is
		/// written with its full Count.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.TradeOperLog> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.TradeOperLog temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// UITableColumnConfig lists use the null marker 0 even when the list is merely absent, so
		/// the reading side cannot tell why no list was sent, only that it is null.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.UITableColumnConfig> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.UITableColumnConfig temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// UITableConfig lists encode each element through its own overload, so nested data inside
		/// an element is laid out there and not here.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.UITableConfig> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.UITableConfig temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// Element type UITableDefaulConfigInfo is used exactly as spelled; a list declared with a
		/// differently spelled type would not bind to this overload.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.UITableDefaulConfigInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.UITableDefaulConfigInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// A UserEWayBillInfo list with zero entries writes 100 and 0 and then skips the loop, so
		/// no element overload runs at all.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.UserEWayBillInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.UserEWayBillInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// WayBillStatus lists keep the list-level null check separate from any per-element
		/// handling, which lives in the element overload.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.DbModel.WayBillStatus> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.DbModel.WayBillStatus temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// DealWithStatus is an enum, so its list entries are value types that can never be null,
		/// and the element overload always receives a real value.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Enums.DealWithStatus> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				// Each enum value is handed to the element overload as is; how an enum value is
				// encoded is decided there, not in this loop.
				foreach (PriteLio.Enums.DealWithStatus temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// SerializationTestModel lists use the same marker, count and element sequence as every
		/// other overload here.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.SerializationTestModel> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.SerializationTestModel temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// StoreAddressData lists: the element count written first must equal the number of element
		/// encodings that follow, which holds as long as the list is not changed mid-write.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Address.StoreAddressData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Address.StoreAddressData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// StoreAddressModifyData is a different type from StoreAddressData, so the two list shapes
		/// are encoded by separate element writers even though their headers look identical.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Address.StoreAddressModifyData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Address.StoreAddressModifyData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// For BossIDInfo, a list of 2 gives 100, 2, element, element, and a null list gives only
		/// 0.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.BossIDInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.BossIDInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// BossStoreID lists: static overloads keep no fields, so calls that write to different
		/// streams do not touch each other's data.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.BossStoreID> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.BossStoreID temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ClientInitData lists are written in whatever order the caller built them; nothing here
		/// sorts the entries.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.ClientInitData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.ClientInitData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// CommodityAndSKUDatas lists need the matching element overload; if none existed for this
		/// type, the call inside the loop would not compile.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityAndSKUDatas> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Commodity.CommodityAndSKUDatas temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// CommodityData and CommodityDatas are distinct element types, each with its own list
		/// overload, and the compiler picks between them by the declared list type.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Commodity.CommodityData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// CommodityDatas lists: a null list here writes only the 0 marker, with no count.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityDatas> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Commodity.CommodityDatas temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// CommodityModifyData lists: the header is fully written before the first element, so a
		/// partial failure always leaves a complete header in the stream.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Commodity.CommodityModifyData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// SKUData lists with 4 entries produce byte 100, count 4, then four SKUData encodings.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Commodity.SKUData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// SKUModifyData lists follow the same layout; entries are passed on by reference, and
		/// whether the element writer reads or changes them depends on that writer.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Commodity.SKUModifyData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Commodity.SKUModifyData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// DeleteTradeItemInfo lists: an empty list and a null list lead to different reader
		/// results, an empty list versus null, so callers should pass the one they mean.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.DeleteTradeItemInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// EmployeeData lists are appended at the stream's current position, so callers must write
		/// them in the same field order the reader expects.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.EmployeeData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.EmployeeData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// DefExpressQueryCond lists use the shared header; the condition entries themselves are
		/// encoded only by their element overload.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryCond> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.DefExpressQueryCond temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// DefExpressQueryResult lists of 1 entry give 100, 1, then one result encoding.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.DefExpressQueryResult> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.DefExpressQueryResult temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// DefTemplateSimpleInfo and DefTemplateSimpleInfoBatch are separate types, so each has its
		/// own list overload and element writer.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.DefTemplateSimpleInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// DefTemplateSimpleInfoBatch lists: the count covers the entries in this list only, not
		/// anything those entries contain.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.DefTemplateSimpleInfoBatch> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.DefTemplateSimpleInfoBatch temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// EWayBillCodeData lists keep insertion order on the wire, which the reader relies on to
		/// rebuild the same sequence.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.EWayBillCodeData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.EWayBillCodeData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// EWaybillRecycleParam lists: a null argument writes the single 0 byte and returns without
		/// reading anything from the list.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.EWaybillRecycleParam temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// EWaybillRecycleResult lists are encoded the same way as their parameter lists above,
		/// with a separate element overload for each.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.EWaybillRecycleResult temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// EWayBillRetrieveData lists: a mid-list element exception leaves a count that no longer
		/// matches the elements actually written.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.EWayBillRetrieveData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.EWayBillRetrieveData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressAppKey entries are written by their element overload, and this overload adds only
		/// the marker and the count.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressAppKey> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressAppKey temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressArrivalCheckCond lists, like every list here, carry no type tag, so reader and
		/// writer must agree on the element type in advance.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckCond> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressArrivalCheckCond temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressArrivalCheckResult lists of 0 entries write 100 then 0, five bytes in all.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressArrivalCheckResult> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressArrivalCheckResult temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressDefTemplate lists follow the same layout as every other list here.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressDefTemplate temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressEnableInfo lists: each entry in the list gets exactly one element Write call, in
		/// list order.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressEnableInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressRangeData and ExpressRegionData are different types with separate overloads,
		/// although their list headers are encoded the same way.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressRangeData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressRangeData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressRegionData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressRegionData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressTemplateConfig lists: the caller owns the stream and is responsible for sending
		/// it once all fields are written.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateConfig> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressTemplateConfig temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressTemplateInfo lists with 2 entries produce 100, 2, then both entry encodings.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressTemplateInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressTemplateManage lists use the same header; element layout comes from its own
		/// element overload.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.ExpressTemplateManage> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.ExpressTemplateManage temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// PrinterSimpleInfo lists are not copied first; the loop reads the live list, so its
		/// current contents are what gets written.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.PrinterSimpleInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.PrinterSimpleInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// RecycleEWayBillCodeParam lists are encoded like the other recycle types, with the same
		/// null marker and count.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.RecycleEWayBillCodeParam> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.RecycleEWayBillCodeParam temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// Only a list declared as List&lt;SynBaseEntity&gt; binds here; a list of a type derived
		/// from SynBaseEntity does not convert to it, because List&lt;T&gt; is invariant.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.SynBaseEntity> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.SynBaseEntity temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TaoBaoWayBillDistribute lists: null writes 0, any other list writes 100, its count and
		/// its entries.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.TaoBaoWayBillDistribute> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.TaoBaoWayBillDistribute temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TemplateBindInfo lists need no extra length prefix per element; each element's own
		/// encoding must let the reader know where it ends.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.TemplateBindInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.TemplateBindInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TemplateQueryResult lists with 3 results produce 100, 3, then three encodings in list
		/// order.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.TemplateQueryResult> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.TemplateQueryResult temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TemplateSimpleInfo lists, in PriteLio.Service.Express, bind here and not to the
		/// DefTemplateSimpleInfo overloads, because each overload matches one element type.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.TemplateSimpleInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.TemplateSimpleInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// WaybillTraceInfo lists are written exactly as stored; nothing here filters out or
		/// validates individual trace entries.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Express.WaybillTraceInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Express.WaybillTraceInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressCodeRecycle lives in PriteLio.Service, not PriteLio.Service.Express, so it has a
		/// separate overload from the Express recycle types above. The namespace is part of the
		/// type that picks the writer.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.ExpressCodeRecycle> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.ExpressCodeRecycle temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// IceSyncControlInfo lists share the null marker 0, so a receiver sees no difference
		/// between an unset list and one explicitly set to null.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.IceSyncControlInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.IceSyncControlInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// LoginEndpointInfo lists with one endpoint give 100, 1, then that endpoint's encoding.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.LoginEndpointInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.LoginEndpointInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// LoginResultInfo lists: the count is read from Count once, before the loop, so the header
		/// and the loop see the same list as long as nothing changes it.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.LoginResultInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.LoginResultInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// OrderDownloadResult lists go out in the order the caller stored the results.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.OrderDownloadResult> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.OrderDownloadResult temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// RegisterInfo lists are appended after any earlier fields in the stream and before any
		/// later ones.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.RegisterInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// RoleData lists: duplicate roles in the list are written once per occurrence.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.RoleData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.RoleData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ShippingAddress lists of 0 entries still carry the 100 marker, which tells the reader to
		/// create an empty list rather than leave it null.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.ShippingAddress> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.ShippingAddress temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// AddrSelectResponseAdaptorData lists use the same header and hand each entry to its
		/// element overload.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Store.AddrSelectResponseAdaptorData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Store.AddrSelectResponseAdaptorData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// SellerAddrQueryAdaptorData lists, like the other Store types, bind by their exact
		/// declared element type.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Store.SellerAddrQueryAdaptorData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Store.SellerAddrQueryAdaptorData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// StoreAuthorizationRequest and StoreAuthorizationResponse lists have separate overloads,
		/// one per type.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Store.StoreAuthorizationRequest> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Store.StoreAuthorizationRequest temp in list) { 
					Write(stream,temp);
				}
			}
		}

		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Store.StoreAuthorizationResponse> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Store.StoreAuthorizationResponse temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// StoreData lists with 5 entries give byte 100, count 5, and five StoreData encodings.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Store.StoreData> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Store.StoreData temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// UpdateAuthorizationRequest lists: an exception from an element write stops the loop and
		/// leaves later entries unwritten.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Store.UpdateAuthorizationRequest> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Store.UpdateAuthorizationRequest temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// UpdateAuthorizationResponse lists follow the same layout as their request counterparts.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Store.UpdateAuthorizationResponse> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Store.UpdateAuthorizationResponse temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// SyncResult lists: null and empty map to 0 and to 100 plus a count of 0, the same split
		/// as everywhere else here.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.SyncResult> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.SyncResult temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// ExpressCodeGenerateInfo lists, in PriteLio.Service.Trade, bind to this overload only
		/// when the list is declared with that type.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Trade.ExpressCodeGenerateInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.ExpressCodeGenerateInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TradeAutoMergeInfo lists write one element encoding per entry, in order.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Trade.TradeAutoMergeInfo> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.TradeAutoMergeInfo temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TradeDeleteResult lists of 2 entries produce 100, 2, then both result encodings.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Trade.TradeDeleteResult> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.TradeDeleteResult temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TradeDownByIncrement lists use the shared layout; the element overload decides how each
		/// entry is laid out.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Trade.TradeDownByIncrement> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.TradeDownByIncrement temp in list) { 
					Write(stream,temp);
				}
			}
		}

		/// <summary>
		/// TradeDownloadRequest lists: null gives just the 0 byte, anything else gives the marker,
		/// the count and every request in order.
		/// </summary>
		public static void Write(BasicStream stream, System.Collections.Generic.List<PriteLio.Service.Trade.TradeDownloadRequest> list) {
			if (list == null) { 
				stream.writeByte(0); 
			}else{ 
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.TradeDownloadRequest temp in list) { 
					Write(stream,temp);
				}
			}
		}
	}
}
