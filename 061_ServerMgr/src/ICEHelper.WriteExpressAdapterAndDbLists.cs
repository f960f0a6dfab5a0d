/*
 * Writes lists of PriteLio.Adpater.Express and PriteLio.DbModel records onto an Ice BasicStream,
 * with one overload for each element type and the same layout in every overload. A null list
 * becomes the single byte 0. A non-null list becomes the byte 100, then its Count as an Ice int,
 * then each element in index order. Each element is written by a Write(stream, element) overload
 * of ICEHelper, which the compiler picks from the list's declared element type. No state is kept
 * between calls: everything goes into the stream, whose write position moves forward with each
 * write.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace ServerMgr
{
    public partial class ICEHelper
    {
        /// <summary>
        /// Worked example: a list of 2 requests yields byte 100, int 2, then the two
        /// EWayBillApplyRequest records back to back. A null list yields only byte 0, with no count
        /// after it.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWayBillApplyRequest> list)
        {
            // The null test comes before Count is touched, so a null list never throws here. It is
            // encoded as absent, which differs from empty.
            if (list == null)
            {
                // The 0 marker stands alone with no count after it, so decoding this layout means
                // reading the marker first and reading an int only when it is 100.
                stream.writeByte((byte)0);
            }
            else
            {
                // 100 marks a present list even when it has no items. An empty list is 100
                // followed by count 0, five bytes in all (one marker byte plus a four-byte Ice
                // int). A null list is one byte, so the two cases stay distinct on the wire.
                stream.writeByte((byte)100);
                // The count goes ahead of the records because the records carry no separators or
                // terminator. The count is the only thing telling a reader how many records
                // follow.
                stream.writeInt(list.Count);
                // foreach over a List<T> visits indexes 0 to Count-1, so records keep list order.
                // If the list is changed during the loop, the enumerator throws after the marker
                // and count are already in the stream, leaving a partial list there.
                foreach (var t in list)
                {
                    // t has the static type EWayBillApplyRequest, so overload resolution picks
                    // that element overload even for a derived object. A null entry is passed on
                    // unchanged, and that overload decides how to encode it.
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Same layout as the request overload above. For three responses the stream receives 100,
        /// 3, then three EWayBillApplyResponse records in list order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWayBillApplyResponse> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                // Each pass appends at the stream's current position, so records are packed
                // tightly. Only the count written before the loop lets them be split apart again.
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Byte cost for this overload: 1 for null, 5 for empty, and 5 plus the size of each
        /// EWayBillConformRequest record otherwise.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWayBillConformRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                // For a list with zero items this still writes 0 as the count; the loop body then
                // never runs and the method returns after five bytes.
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Ten addresses give marker 100, count 10, then ten EWaybillYtoModeBAddress records.
        /// Duplicate entries are written once for each occurrence, with no deduplication.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWaybillYtoModeBAddress> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    // The list overload adds nothing between elements; all per-item bytes come
                    // from the EWaybillYtoModeBAddress overload.
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// No terminator follows the last element. Someone appending more data to the same stream
        /// after this call relies on the leading count to find where the list ends.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                // Count is read once, here, before enumeration begins. Because List<T> enumeration
                // throws on modification, the written count and the number of records cannot
                // silently disagree.
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// If the element overload throws partway through, the exception escapes and the marker,
        /// count and earlier records stay in the stream. The caller owns any cleanup of a
        /// half-written stream.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Passing the same list twice writes it twice, each time with its own marker and count.
        /// The method keeps no memory of what it has written.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Only 0 and 100 are ever written as the marker byte by these overloads; no other
                // value appears in that position.
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example: an EWaybillYtoModeBCancelResponse list with one item produces 100, 1, then
        /// exactly one record. With that item set to null, the null is handed to the element
        /// overload as is.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A null stream fails at the first writeByte whether or not the list is null, because
        /// every path starts by writing a marker.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWaybillYtoModeBCommodity> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Same marker-count-records shape for EWaybillYtoModeBOder. The element type name is used
        /// exactly as declared.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.EWaybillYtoModeBOder> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                // List.Count is an int and writeInt takes an int, so the count is written with no
                // conversion or truncation.
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Four ExpressinfoIncreGet items give 100, 4, then four records. The list itself is only
        /// read, never changed.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.ExpressinfoIncreGet> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// An object of a type derived from ExpressinfoResult still goes through the
        /// ExpressinfoResult element overload, since the choice is made from the list's declared
        /// type.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.ExpressinfoResult> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Byte cost: null takes 1 byte and an empty list takes 5; every ExpressInfoTaoBao record
        /// adds whatever its element overload writes.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.ExpressInfoTaoBao> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Records follow list order, so swapping two LogisticWaybillTrace items swaps their
        /// positions in the stream and nothing else.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.LogisticWaybillTrace> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A null LogisticWaybillTraceQuery list and an empty one decode differently: the first
        /// gives no count, the second gives count 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.LogisticWaybillTraceQuery> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Changing the list while this runs, for example by adding a response inside the element
        /// overload, makes the next loop step throw, after the count is already written.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.LogisticWaybillTraceResponse> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// For RegionInfoIncreGet lists the result is fully determined by the list's contents and
        /// order; the method reads nothing else.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.RegionInfoIncreGet> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Two identical RegioninfoReachable entries produce two identical records one after the
        /// other, and the count is 2.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.RegioninfoReachable> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// The element overload receives the same stream, so its bytes land directly after the
        /// count or the previous record with no framing of its own here.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.RegioninfoReachableId> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example with 0 items: 100 then int 0. With 1 item: 100, int 1, one
        /// RegioninfoReachableIncreGet record.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.RegioninfoReachableIncreGet> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Null for RegioninfoReachableResult means no list at all, a single 0 byte, rather than an
        /// empty collection.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.RegioninfoReachableResult> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// TaoBaoRegionSynInfo items are written in index order. A null entry costs whatever its
        /// element overload writes for null, not nothing.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.TaoBaoRegionSynInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Same three-part layout for YtoDestinationCenterRequest: marker, count, then records.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.YtoDestinationCenterRequest> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// This is the last overload of the Express group. Its output differs from the others only
        /// in which element overload writes the records.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.Adpater.Express.YtoDestinationCenterResponse> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// This is the first of the PriteLio.DbModel overloads. The change of namespace does not
        /// alter the layout, which stays marker, count, records.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.AdaptorInterfaceURL> list)
        {
            // For AdaptorInterfaceURL, a null list is still distinguished from an empty one by the
            // marker alone.
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Example: five AdaptorInterfaceURL rows give 100, 5, then five records in list
                // order.
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Three AddressInfo rows give marker 100, count 3, then three records. The list is
        /// enumerated once and never copied.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.AddressInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Null costs 1 byte, empty costs 5. A list of BossDBIndex values adds one element record
        /// per item on top of those 5 bytes.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.BossDBIndex> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// An exception from the BossInfo element overload leaves earlier records in the stream and
        /// skips the rest.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.BossInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// ClientSyncTimeMarkInfo entries keep their list order in the stream. No sorting is
        /// applied.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ClientSyncTimeMarkInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A list holding the same CommodityInfo object twice writes that object's record twice.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.CommodityInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// The CommonConfig element overload is picked at compile time; the runtime type of each
        /// entry plays no part in the choice.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.CommonConfig> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// An empty DBSynInfo list still writes the marker and a zero count, unlike null, which
        /// writes the marker only.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DBSynInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Count and records for DefDataTypeData are written in one pass over the list, so the
        /// count is the number of records that follow.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefDataTypeData> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A DefDataTypeField entry that is null is not skipped; it still counts toward the written
        /// count and is passed to the element overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefDataTypeField> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example: DefDataTypeInfo list of 2 gives 100, 2, record, record, and nothing after the
        /// second record.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefDataTypeInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// The stream is never reset or flushed here. Output for DefImportConfigInfo is appended
        /// after whatever the stream already holds.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefImportConfigInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Same marker rule for DefImportPlatInfo: 0 only for null, 100 for any present list,
        /// including an empty one.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefImportPlatInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// DefServerMethod entries are encoded strictly one after another, each by a separate call
        /// to the element overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefServerMethod> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A DefTemplateInfo list modified during the loop stops output midway with an exception,
        /// after the count is written.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefTemplateInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Seven DefTemplateParam items give 100, 7, then seven records. The written count equals
        /// Count as read before the loop.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DefTemplateParam> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// DestinationCenterInfo records are not framed individually; only the count bounds this
        /// list.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.DestinationCenterInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A null EmployeeInfo list writes one byte and returns without reading Count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.EmployeeInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// EmployeeSession entries are written in index order, first at index 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.EmployeeSession> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// An empty EmployeeStore list costs five bytes: the marker 100 plus a four-byte zero
        /// count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.EmployeeStore> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Each EntityFactory item is written by the EntityFactory element overload; this method
        /// only frames the list.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.EntityFactory> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Two ErrorInfo items give 100, 2, then both records. A repeated error object is written
        /// twice.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ErrorInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// For ETaoBaoWayBillCode the marker byte comes first in every case, so a reader can always
        /// tell null from present before reading anything else.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ETaoBaoWayBillCode> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Any exception inside the element overload for ETaoBaoWayBillTrade propagates out of this
        /// method unchanged.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ETaoBaoWayBillTrade> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// ETaoBaoWayBillTradeItem records appear in the stream in the same order as in the list.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ETaoBaoWayBillTradeItem> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Null EWayBillAccount list: byte 0. Non-null list: byte 100, the count, then the records.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.EWayBillAccount> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// For EWayBillBMode the count comes from Count before the loop; items added afterwards
        /// would make the enumerator throw rather than be written.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.EWayBillBMode> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example: an EWayBillCode list of 1 gives 100, 1, one record, six bytes of framing
        /// counted with the marker? No: five bytes of framing plus that one record.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.EWayBillCode> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// ExpressAccessAccount entries are written by their element overload with the same stream,
        /// in list order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ExpressAccessAccount> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A null ExpressArrive list is never confused with an empty one, because the empty list
        /// carries marker 100 and a zero count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ExpressArrive> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// ExpressCodeGenerateType overload: the framing bytes do not depend on what the elements
        /// contain.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ExpressCodeGenerateType> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// For ExpressEnable, duplicate entries are not collapsed; every occurrence adds a record
        /// and counts toward the count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ExpressEnable> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example: an ExpressInfo list of 4 gives 100, 4, then four records in index order 0 to 3.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ExpressInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Each ExpressNoService item is passed as is, null or not, to its element overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ExpressNoService> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// ExpressRange lists follow the same rule: one byte for null, five bytes of framing
        /// otherwise.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ExpressRange> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// ImportConfigInfo records follow the count directly, with no padding between them.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ImportConfigInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// An ImportPlatInfo list changed during enumeration throws after partial output, as with
        /// the other overloads.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.ImportPlatInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example: MallInfo list of 0 gives 100, 0; a null list gives 0 alone.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.MallInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// MenuDefaultConfig records are written in list order by the matching element overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.MenuDefaultConfig> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// For OperLog the count is written before any record, so a reader can size its result
        /// before decoding entries.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.OperLog> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// An OrderFullLinkStatus entry that is null still takes a slot in the count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.OrderFullLinkStatus> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Two PicInfo items give marker 100, count 2, then two records one after the other.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.PicInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// PrinterInfo framing is identical to every other overload here; only the element overload
        /// called differs.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.PrinterInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A PrinterTemplateInfo list is read but not changed or kept after the call.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.PrinterTemplateInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example: RegionInfo list of 3 gives 100, 3, then records for indexes 0, 1 and 2.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.RegionInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A null RegionMapInfo list writes only the byte 0 and no count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.RegionMapInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// RegionZoningInfo entries are encoded by overload resolution on the declared element
        /// type.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.RegionZoningInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// An empty RibbonMenuDefaultConfig list is still marked present with 100, followed by
        /// count 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.RibbonMenuDefaultConfig> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Each RoleInfo record comes from its element overload. An exception there stops the loop
        /// and leaves earlier bytes written.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.RoleInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// SellerInfo entries keep list order, and a repeated seller object is written on each
        /// occurrence.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.SellerInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Example: SKUInfo list of 6 gives 100, 6, then six records, with no terminator after
        /// them.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.SKUInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// A StoreAddress list that is null costs one byte; one that is present costs at least
        /// five.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.StoreAddress> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// For StoreDefExpress, a null entry inside the list is handed to the element overload
        /// rather than skipped.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.StoreDefExpress> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
        /// <summary>
        /// Same layout for StoreInfo: the 100 marker, the count, then one StoreInfo record per item
        /// in index order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, List<PriteLio.DbModel.StoreInfo> list)
        {
            if (list == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)100);
                stream.writeInt(list.Count);
                foreach (var t in list)
                {
                    Write(stream, t);
                }
            }
        }
    }
}
