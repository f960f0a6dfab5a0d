/*
 * Writes arrays of model objects into an Ice BasicStream, with one static Write overload per
 * element type and the same layout in every overload. A null array becomes the single byte 0. A
 * non-null array becomes the byte 101, then the element count written with writeInt, then each
 * element in index order through the Write overload that matches the loop variable's static type.
 * Null and empty arrays therefore encode differently: 0 for null, and 101 followed by a zero count
 * for empty. A reader has to check the leading byte before it tries to read a count. These methods
 * keep no fields, and all output goes to the stream the caller passes in.
 */
using IceInternal;

namespace ServerMgr
{
    /// <summary>
    /// ICE数组类型的序列化/反序列化操作类
    /// </summary>
    public partial class ICEHelper
    {

        /// <summary>
        /// TableFieldConfigInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TableFieldConfigInfo[] array)
        {
            // The null test must come before any use of array.Length, which would throw on a null
            // reference, and it keeps a null array distinct from an empty one on the wire.
            if (array == null)
            {
                // For null, only this one byte is written, with no count and no elements after it,
                // so a null array costs exactly one byte.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count written here always equals the number of loop iterations below,
                // because foreach over an array visits indexes 0 to Length - 1 once each; a reader
                // uses it to know how many elements to read.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.TableFieldConfigInfo item in array)
                {
                    // Binds at compile time to the Write overload for the loop variable's static
                    // type, so this call writes a single element, not another array.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TemplateInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TemplateInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker always comes before the count, which lets a reader tell a present
                // array from the 0 written for null before it reads four more bytes.
                stream.writeByte((byte)101);
                // Ice writes an int as four little-endian bytes, so for an array of 2 the stream
                // now holds 101 followed by 02 00 00 00.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.TemplateInfo item in array)
                {
                    // Elements are written one after another with no separators or per-element
                    // lengths, so only the element overload and its matching reader know where
                    // each one ends.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TemplateParamInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TemplateParamInfo[] array)
        {
            // An absent array is encoded here instead of causing an exception, so callers can pass
            // null straight through.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // For an empty array the loop below never runs, so the output is just 101 and a
                // zero count: five bytes in all under Ice's four-byte int.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.TemplateParamInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TradeFullInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TradeFullInfo[] array)
        {
            if (array == null)
            {
                // A reader that finds 0 here must stop and produce null; reading a count after it
                // would consume bytes that belong to the next value in the stream.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.TradeFullInfo item in array)
                {
                    // Null elements are not filtered out; each array slot is handed to the element
                    // overload exactly as it is.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TradeInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TradeInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker, count and elements go directly into the caller's stream in that
                // order and advance its write position; nothing is buffered or held back here.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.TradeInfo item in array)
                {
                    // If this element write throws, the marker, the count and every earlier
                    // element are already in the stream, so the stream then holds fewer elements
                    // than its count says.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TradeItemInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TradeItemInfo[] array)
        {
            // Only the reference is tested; the array's contents are read in the loop but never
            // changed.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // array.Length is already an int, so it passes to writeInt without conversion or
                // narrowing.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.TradeItemInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TradeOperationInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TradeOperationInfo[] array)
        {
            if (array == null)
            {
                // The zero marker is the only output for null, so the stream advances by exactly
                // one byte on this path.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                // The declared type of the loop variable, not each object's runtime type, selects
                // the overload, so any derived-class instances in this array are still written by
                // this element type's overload.
                foreach (global::PriteLio.DbModel.TradeOperationInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TradeOperLog数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.TradeOperLog[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Every array overload in this class uses the same marker value, so the leading
                // byte does not say which element type follows; the reader must already know it.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.TradeOperLog item in array)
                {
                    // Example: an array of three items produces 101, then 03 00 00 00, then the
                    // three element encodings back to back in index order.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// UITableColumnConfig数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.UITableColumnConfig[] array)
        {
            if (array == null)
            {
                // A reader decoding this value must map the 0 byte back to null rather than to an
                // empty array, or a round trip would change null into an empty array.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                // foreach over an array reads each slot once in ascending order, so the element
                // order on the wire is the array's index order.
                foreach (global::PriteLio.DbModel.UITableColumnConfig item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// UITableConfig数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.UITableConfig[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Writing the same array twice writes its whole content twice; these methods keep
                // no record of references already written.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.UITableConfig item in array)
                {
                    // Each element is written by a nested call on the same stream, so its bytes
                    // follow the count and the previous element directly.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// UITableDefaulConfigInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.UITableDefaulConfigInfo[] array)
        {
            if (array == null)
            {
                // On the null branch nothing is read from the array, so no exception can occur
                // here, whatever the element type.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count is written before any element, so a reader can allocate the array
                // once, at the right size, before it decodes the items.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.UITableDefaulConfigInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// UserEWayBillInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.UserEWayBillInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The non-null layout starts here: 1 marker byte plus 4 count bytes, followed by
                // the element bytes.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.UserEWayBillInfo item in array)
                {
                    // The element overload receives the same stream instance, so whatever it
                    // writes becomes part of this array's encoding.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// WayBillStatus数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.DbModel.WayBillStatus[] array)
        {
            // Null is the only input that ends without a count; every other input, including a
            // zero-length array, takes the else branch.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // With Ice's encoding, a count of 10 is written as 0A 00 00 00 after the 101
                // marker.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.DbModel.WayBillStatus item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// DealWithStatus数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Enums.DealWithStatus[] array)
        {
            // The null check looks only at the array, never at its elements, so an array of nulls
            // still takes the non-null path.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Enums.DealWithStatus item in array)
                {
                    // The element type here comes from a different namespace than the types above,
                    // but the array layout is the same; only the element overload differs.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// SerializationTestModel数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.SerializationTestModel[] array)
        {
            if (array == null)
            {
                // A decoder has to read this byte first and branch on it, reading a count only
                // when the byte is 101.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // For an array of 1, this branch writes six or more bytes: the marker, four count
                // bytes, then the single element's encoding.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.SerializationTestModel item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// StoreAddressData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Address.StoreAddressData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker is written before the length is known to the stream, so the order of
                // the marker, count and elements must be kept if this layout changes.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Address.StoreAddressData item in array)
                {
                    // Overload resolution picks the most specific Write that accepts this element
                    // type, so adding a closer-matching overload would change what this line
                    // calls.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// StoreAddressModifyData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Address.StoreAddressModifyData[] array)
        {
            // The stream is owned by the caller, which is responsible for any framing around this
            // value; this method writes only the array's own bytes.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Arrays over a few thousand elements are not split or limited; the full length
                // goes out in this one int.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Address.StoreAddressModifyData item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// BossIDInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.BossIDInfo[] array)
        {
            if (array == null)
            {
                // A single zero byte is enough for the reader to rebuild null; no type information
                // follows it.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.BossIDInfo item in array)
                {
                    // Elements are written in full one at a time, so an element's bytes never
                    // interleave with the next element's.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// BossStoreID数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.BossStoreID[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Empty arrays reach this line too and receive the marker, so they are told apart
                // from null by this byte alone.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.BossStoreID item in array)
                {
                    // Each pass writes exactly one element, so after the loop the stream holds
                    // exactly array.Length element encodings after the count.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ClientInitData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.ClientInitData[] array)
        {
            // The null test is the only branch point in this method; everything after it is the
            // same for any non-null array.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Readers must take these four bytes as a signed int, because writeInt writes an
                // int and not an unsigned value.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.ClientInitData item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// CommodityAndSKUDatas数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Commodity.CommodityAndSKUDatas[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // This byte is what separates the value from a null array; a reader seeing
                // anything other than 0 or 101 has a stream out of step with this layout.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Commodity.CommodityAndSKUDatas item in array)
                {
                    // The loop passes element references to the element overload; how each element
                    // is laid out is decided entirely by that overload.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// CommodityData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Commodity.CommodityData[] array)
        {
            if (array == null)
            {
                // On the null path the stream grows by one byte, and this overload writes nothing
                // else, so the caller's next value starts right after it.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Commodity.CommodityData item in array)
                {
                    // An exception thrown by one element stops the loop, so later elements are
                    // never written and the exception reaches the caller.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// CommodityDatas数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Commodity.CommodityDatas[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Marker first, count second, elements last; a reader must consume them in the
                // same order.
                stream.writeByte((byte)101);
                // Example: 4 elements give a header of 101, 04 00 00 00, followed by four element
                // encodings.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Commodity.CommodityDatas item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// CommodityModifyData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Commodity.CommodityModifyData[] array)
        {
            // null and new T[0] produce different bytes here, 1 byte versus 5, and decode back to
            // different values.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Commodity.CommodityModifyData item in array)
                {
                    // The loop variable is a copy of each array slot; this call cannot replace the
                    // slot in the array.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// SKUData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Commodity.SKUData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker written here is the same constant across all overloads, so changing
                // it would require changing every overload and every reader together.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Commodity.SKUData item in array)
                {
                    // Since elements follow each other directly, a reader can reach element k only
                    // by decoding elements 0 to k - 1 first.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// SKUModifyData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Commodity.SKUModifyData[] array)
        {
            if (array == null)
            {
                // Passing null never reaches the loop, so the element overload is not called for a
                // null array.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Because the count is taken from array.Length at this moment, the array must not
                // be resized or replaced by another thread while this method runs if count and
                // elements are to agree.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Commodity.SKUModifyData item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// DeleteTradeItemInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.DeleteTradeItemInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // On success, the stream ends at the last element's final byte, ready for the next
                // value.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.DeleteTradeItemInfo item in array)
                {
                    // Items are written in the order they appear in the array, so a reader
                    // rebuilds the same order by reading in sequence.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// EmployeeData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.EmployeeData[] array)
        {
            // A null array writes nothing that depends on the element type, so its bytes are
            // identical across every overload in this class.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                // The loop variable is declared with the element type itself, and that static type
                // decides which single-item overload is called.
                foreach (global::PriteLio.Service.EmployeeData item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// DefExpressQueryCond数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.DefExpressQueryCond[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The non-null branch always starts with this marker, even for zero elements.
                stream.writeByte((byte)101);
                // For 256 elements, Ice's little-endian order gives 00 01 00 00 after the marker.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.DefExpressQueryCond item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// DefExpressQueryResult数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.DefExpressQueryResult[] array)
        {
            if (array == null)
            {
                // Returning after one byte keeps null cheap; no allocation or loop takes place on
                // this path.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.DefExpressQueryResult item in array)
                {
                    // The element overload gets only the stream and the item; it is not told the
                    // index or the total count.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// DefTemplateSimpleInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.DefTemplateSimpleInfo[] array)
        {
            // Reading array.Length only after this check means the method never throws for a null
            // argument.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.DefTemplateSimpleInfo item in array)
                {
                    // A failure inside this call leaves the stream with a header that promises
                    // more elements than were written.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// DefTemplateSimpleInfoBatch数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.DefTemplateSimpleInfoBatch[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // This is the first byte of any non-null encoding; the count comes only after it.
                stream.writeByte((byte)101);
                // A single-element array yields 101, then 01 00 00 00, then one element encoding.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.DefTemplateSimpleInfoBatch item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// EWayBillCodeData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.EWayBillCodeData[] array)
        {
            if (array == null)
            {
                // For null, the output is just 00, with no count; a reader must not try to read
                // four more bytes.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.EWayBillCodeData item in array)
                {
                    // Calls are made one by one in index order, so element i is always complete
                    // before element i + 1 starts.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// EWaybillRecycleParam数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.EWaybillRecycleParam[] array)
        {
            // Every call to this overload writes at least one byte, whether or not the array is
            // null.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count must be written after the marker and before the loop; moving it would
                // break readers that expect marker, count, elements.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.EWaybillRecycleParam item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// EWaybillRecycleResult数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.EWaybillRecycleResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Since the marker and count are written before the loop, they are already in the
                // stream even if the loop fails partway.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.EWaybillRecycleResult item in array)
                {
                    // Null slots reach the element overload unchanged; this method does not write
                    // a per-slot null marker of its own.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// EWayBillRetrieveData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.EWayBillRetrieveData[] array)
        {
            if (array == null)
            {
                // A reader that rebuilds 0 as an empty array instead of null would fail to
                // reproduce this branch's input.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                // The static element type, not the objects' runtime types, decides which overload
                // the loop body calls.
                foreach (global::PriteLio.Service.Express.EWayBillRetrieveData item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressAppKey数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressAppKey[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Each overload in this class writes this same marker, so the layout of arrays is
                // uniform whatever they contain.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressAppKey item in array)
                {
                    // This recursive-looking call goes to a different overload, the element one,
                    // because its argument is a single item, not an array.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressArrivalCheckCond数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressArrivalCheckCond[] array)
        {
            // The array is only read; the caller keeps ownership of both the array and the stream.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // An array of 7 gets a count of 07 00 00 00, and the loop then writes seven items.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressArrivalCheckCond item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressArrivalCheckResult数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressArrivalCheckResult[] array)
        {
            if (array == null)
            {
                // A single byte is the only output here, so the caller can write its next value
                // right after it.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressArrivalCheckResult item in array)
                {
                    // Element encodings sit back to back after the count, and their total size
                    // depends only on what the element overload writes.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressDefTemplate数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressDefTemplate[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Non-null arrays, including empty ones, always get this marker before anything
                // else.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressDefTemplate item in array)
                {
                    // Each item is written completely before the loop moves on, keeping the
                    // element order equal to the array's index order.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressEnableInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressEnableInfo[] array)
        {
            // Null here means an absent array, written as one zero byte; it is never confused with
            // a zero count.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Written as a four-byte int, so a reader consumes exactly four bytes for the
                // count after the marker.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressEnableInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressRangeData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressRangeData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // After this byte, exactly four count bytes follow, then the elements.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressRangeData item in array)
                {
                    // Overload choice happens at compile time; changing the loop variable's type
                    // would route elements to a different Write.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressRegionData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressRegionData[] array)
        {
            // This branch skips the loop entirely, so the element overload never sees a null
            // array.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                // The loop runs Length times, once for each slot, including any slots holding
                // null.
                foreach (global::PriteLio.Service.Express.ExpressRegionData item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressTemplateConfig数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressTemplateConfig[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker is a fixed constant, so the leading byte alone says only that an
                // array and its count follow.
                stream.writeByte((byte)101);
                // For an empty array this writes 00 00 00 00 and the loop adds nothing, ending the
                // value after five bytes.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressTemplateConfig item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressTemplateInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressTemplateInfo[] array)
        {
            if (array == null)
            {
                // Decoders must return null for this byte to make null survive a write and read.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressTemplateInfo item in array)
                {
                    // An element that throws ends the method; elements already written stay in the
                    // stream.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressTemplateManage数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.ExpressTemplateManage[] array)
        {
            // The one-byte null encoding has no count, so readers branch on the first byte before
            // anything else.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.ExpressTemplateManage item in array)
                {
                    // Each element's bytes start immediately after the previous element's last
                    // byte.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// PrinterSimpleInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.PrinterSimpleInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker tells a reader that a four-byte count comes next.
                stream.writeByte((byte)101);
                // Example: with 5 elements, the count bytes are 05 00 00 00, followed by five
                // element encodings.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.PrinterSimpleInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// RecycleEWayBillCodeParam数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.RecycleEWayBillCodeParam[] array)
        {
            if (array == null)
            {
                // Nothing about the element type is written for null; the reader must already know
                // what was expected.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.RecycleEWayBillCodeParam item in array)
                {
                    // The element overload is resolved by the item's declared type in this loop,
                    // not by what the object is at run time.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// SynBaseEntity数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.SynBaseEntity[] array)
        {
            // Arrays are checked for null only; a non-null array with null slots still takes the
            // else branch.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count always matches the number of element writes below, unless an element
                // write throws partway through.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.SynBaseEntity item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TaoBaoWayBillDistribute数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.TaoBaoWayBillDistribute[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // This marker leads every non-null array, so a zero-length array is still
                // distinguishable from null.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.TaoBaoWayBillDistribute item in array)
                {
                    // Elements go out strictly in index order, from first to last.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TemplateBindInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.TemplateBindInfo[] array)
        {
            if (array == null)
            {
                // Null arrays produce one zero byte and skip both the count and the loop.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                // foreach visits each array slot once, so no element is written twice or skipped.
                foreach (global::PriteLio.Service.Express.TemplateBindInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TemplateQueryResult数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.TemplateQueryResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker and count together form a five-byte header before the first element.
                stream.writeByte((byte)101);
                // Array lengths are never negative, so the int written here is always 0 or
                // greater.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.TemplateQueryResult item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// TemplateSimpleInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.TemplateSimpleInfo[] array)
        {
            // A one-byte output here is the complete encoding for a null array.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.TemplateSimpleInfo item in array)
                {
                    // The stream passed to the element overload is the caller's own, so the
                    // element's bytes become part of this array's encoding.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// WaybillTraceInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.Express.WaybillTraceInfo[] array)
        {
            if (array == null)
            {
                // A reader must produce null on 0 and must not try to read a count after it.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.Express.WaybillTraceInfo item in array)
                {
                    // A null slot is passed on as null; this method adds no marker of its own for
                    // it.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// ExpressCodeRecycle数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.ExpressCodeRecycle[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Written first so that the reader can decide whether a count follows.
                stream.writeByte((byte)101);
                // Three elements give 03 00 00 00 here; a zero-length array gives 00 00 00 00,
                // after which the value ends.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.ExpressCodeRecycle item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// IceSyncControlInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.IceSyncControlInfo[] array)
        {
            // Only the array reference matters to this branch; its element type is irrelevant for
            // null.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.IceSyncControlInfo item in array)
                {
                    // If the element overload throws, the stream already holds the header and the
                    // earlier elements, but not the rest.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// LoginEndpointInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.LoginEndpointInfo[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Leading marker for every non-null array, empty or not.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.LoginEndpointInfo item in array)
                {
                    // Elements are written back to back, so each one's length is decided only by
                    // the element overload.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// LoginResultInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.LoginResultInfo[] array)
        {
            if (array == null)
            {
                // Null costs one byte; any non-null array costs at least five.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Taken from array.Length, so the count written and the loop's iteration count
                // come from the same array.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.LoginResultInfo item in array)
                {
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// OrderDownloadResult数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.OrderDownloadResult[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // After this byte, a reader expects a four-byte count.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.OrderDownloadResult item in array)
                {
                    // The call binds to the single-item overload by the loop variable's static
                    // type.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// RegisterInfo数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.RegisterInfo[] array)
        {
            // Without this check, array.Length below would throw for a null argument.
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.RegisterInfo item in array)
                {
                    // Each element is written in index order; a reader rebuilds the array by
                    // reading the same number of items in sequence.
                    Write(stream, item);
                }
            }
        }

        /// <summary>
        /// RoleData数组序列化。
        /// </summary>
        public static void Write(BasicStream stream, global::PriteLio.Service.RoleData[] array)
        {
            if (array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The same marker as every other overload, so the array layout does not depend on
                // the element type.
                stream.writeByte((byte)101);
                // An array of 2 gives 02 00 00 00 here, and the loop then writes two element
                // encodings.
                stream.writeInt(array.Length);
                foreach (global::PriteLio.Service.RoleData item in array)
                {
                    // An element whose write throws stops the loop, and the exception propagates
                    // to the caller with the stream partly written.
                    Write(stream, item);
                }
            }
        }
    }
}
