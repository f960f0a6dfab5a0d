/*
 * Serializes arrays of the PriteLio model types into an Ice BasicStream, with one static Write
 * overload per element type. Every overload uses the same layout: a single byte 0 for a null
 * array, or the byte 101 followed by the array length as an int and then each element in index
 * order. Each element goes to the Write overload for its single type, chosen at compile time from
 * the loop variable's declared type, so an element's byte layout comes from that overload. A
 * reader must consume the marker, then the count, then exactly that many elements in the same
 * order, or every later value in the stream is misaligned.
 */
namespace ServerMgr{
using  PriteLio;
using  PriteLio.DbModel;
    public partial class ICEHelper
    {
        /// <summary>
        /// Writes a RegioninfoReachableResult array. A null array takes one byte, while a non-null
        /// array takes the marker, the count and one encoded element per entry.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.RegioninfoReachableResult[] array)
        {
            // Null and empty stay distinct on the wire. Null gives only byte 0, while an empty
            // array gives byte 101 and count 0, so a reader can tell them apart.
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The int literal needs the explicit byte cast to match writeByte's parameter.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.Adpater.Express.RegioninfoReachableResult element in array)
                {
                    // The loop variable's declared type selects the single-element Write overload,
                    // not this array overload, so the call does not recurse back into this method.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a TaoBaoRegionSynInfo array. For three elements the stream gets 101, then 3, then
        /// three element encodings back to back.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.TaoBaoRegionSynInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count comes before any element so a reader knows how many element reads
                // follow. There is no end marker after the loop.
                stream.writeInt(array.Length);
                foreach(PriteLio.Adpater.Express.TaoBaoRegionSynInfo element in array)
                {
                    // A null entry inside a non-null array is not checked here. It is passed
                    // unchanged to the element overload.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a YtoDestinationCenterRequest array using the same null-marker, count and
        /// elements layout as the other overloads.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.YtoDestinationCenterRequest[] array)
        {
            if(array == null)
            {
                // A null array produces nothing beyond this one byte. No count is written, so the
                // reader must branch on this byte before reading an int.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Array.Length is never negative, so the count written here is zero or more.
                stream.writeInt(array.Length);
                foreach(PriteLio.Adpater.Express.YtoDestinationCenterRequest element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a YtoDestinationCenterResponse array. A one-element array becomes 101, then 1,
        /// then a single element encoding.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.YtoDestinationCenterResponse[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker has to go out before the count. Swapping them would make a reader
                // take the marker as the first byte of the length.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.Adpater.Express.YtoDestinationCenterResponse element in array)
                {
                    // Elements are written from index 0 upward, which matches the order a reader
                    // rebuilds them in.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an AdaptorInterfaceURL array. Each call appends at the stream's current position,
        /// so writes made one after another produce consecutive blocks.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.AdaptorInterfaceURL[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Only 0 and 101 appear as leading bytes in this file, so a reader expecting these
                // blocks needs to handle just those two values.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.AdaptorInterfaceURL element in array)
                {
                    // If the element overload throws partway through, the stream already holds the
                    // marker, the count and the earlier elements, but fewer elements than the
                    // count says.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an AddressInfo array. An empty array costs the marker plus the four-byte count
        /// and makes no element calls.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.AddressInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The length is taken once before the loop, so the count matches exactly the
                // number of foreach iterations over the array.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.AddressInfo element in array)
                {
                    // The single-AddressInfo overload decides how each element's fields are laid
                    // out. This method only frames them.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a BossDBIndex array as marker, count and elements, or as the single byte 0 when
        /// the array is null.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.BossDBIndex[] array)
        {
            // Testing for null first keeps the loop from ever dereferencing a null array.
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.BossDBIndex element in array)
                {
                    // Resolves to the BossDBIndex element overload. The declared type, not the
                    // runtime type, picks it.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a BossInfo array. For two elements the order is 101, 2, element 0, element 1.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.BossInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Marks the array as present so the reader goes on to read the count that follows.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.BossInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a ClientSyncTimeMarkInfo array. A null argument yields exactly one byte in the
        /// stream.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ClientSyncTimeMarkInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count is written as a 32-bit int through writeInt, so a reader must read an
                // int here and not a byte.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ClientSyncTimeMarkInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a CommodityInfo array. Element encodings follow the count directly, with no
        /// separator between them.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.CommodityInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.CommodityInfo element in array)
                {
                    // The stream alone marks where one element ends and the next begins, so each
                    // element overload must write a self-delimiting encoding.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a CommonConfig array. An empty array writes 101 and then 0, and the loop body
        /// never runs.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.CommonConfig[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Zero is a valid count here and means an empty, non-null array.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.CommonConfig element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DBSynInfo array, with null written as the 0 marker and a non-null array written
        /// with its length prefix.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DBSynInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DBSynInfo element in array)
                {
                    // Each iteration depends on the previous ones having finished, since all of
                    // them write to the same stream in sequence.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefDataTypeData array. Four elements give 101, 4, then four encodings written
        /// by the single-element overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefDataTypeData[] array)
        {
            if(array == null)
            {
                // Byte 0 alone stands for null; no length or element data follows it.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefDataTypeData element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefDataTypeField array with the same framing as every other overload here.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefDataTypeField[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The length sits between the marker and the elements. A reader that skips it will
                // read element bytes as a count.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefDataTypeField element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefDataTypeInfo array. A null array returns after a single writeByte.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefDataTypeInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefDataTypeInfo element in array)
                {
                    // The DefDataTypeInfo element overload receives the same stream instance, so
                    // its output lands right after the previous element.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefImportConfigInfo array. Array size is bounded by int, which matches the int
        /// count written to the stream.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefImportConfigInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // This present-marker is written only on the non-null branch, never together with
                // the 0 marker.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefImportConfigInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefImportPlatInfo array. One element becomes 101, 1 and one DefImportPlatInfo
        /// encoding.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefImportPlatInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefImportPlatInfo element in array)
                {
                    // Null entries are forwarded as they are, so how a null element is encoded
                    // depends on the element overload.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefServerMethod array: marker first, count second, then the elements in array
        /// order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefServerMethod[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Written after the marker so the reader can size its result before reading any
                // element.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefServerMethod element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefTemplateInfo array. Calling it with null and then with an empty array yields
        /// 0, then 101 followed by 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefTemplateInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefTemplateInfo element in array)
                {
                    // The foreach reads the array in order. The element overload gets the entries
                    // one at a time in that order.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DefTemplateParam array. Nothing after the last element closes the block.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DefTemplateParam[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker value has to match what the reading side checks, or it will misread a
                // present array as null or the other way round.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DefTemplateParam element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a DestinationCenterInfo array with the null, count and elements framing.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.DestinationCenterInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // For an array of five elements this writes 5, and exactly five element encodings
                // follow.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.DestinationCenterInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an EmployeeInfo array. The bytes for a null array and an empty array differ: 0
        /// versus 101 with count 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.EmployeeInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.EmployeeInfo element in array)
                {
                    // The EmployeeInfo element overload is picked at compile time from the foreach
                    // variable's type.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an EmployeeSession array. This method writes no bytes of its own after the loop.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.EmployeeSession[] array)
        {
            if(array == null)
            {
                // Takes the null path, which ends the method after one byte.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.EmployeeSession element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an EmployeeStore array. Three stores produce 101, 3 and three store encodings, in
        /// that order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.EmployeeStore[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The array length at the time of the call becomes the count read back on the
                // other side.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.EmployeeStore element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an EntityFactory array using the shared marker and length prefix.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.EntityFactory[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.EntityFactory element in array)
                {
                    // Each EntityFactory entry is serialized by its own overload, and this loop
                    // only sequences them.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ErrorInfo array. A null array and an array of zero errors produce different
        /// byte sequences.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ErrorInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // Count 0 is written for an empty array, and the loop below then does nothing.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ErrorInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ETaoBaoWayBillCode array as 101, count, elements, or as 0 for null.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ETaoBaoWayBillCode[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ETaoBaoWayBillCode element in array)
                {
                    // An exception from the element overload stops the loop and leaves the earlier
                    // elements already in the stream.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ETaoBaoWayBillTrade array. Two trades give 101, 2, trade 0, trade 1.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ETaoBaoWayBillTrade[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The byte cast on the literal is required because writeByte takes a byte and the
                // literal is an int.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ETaoBaoWayBillTrade element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ETaoBaoWayBillTradeItem array with the same framing as its trade counterpart
        /// above.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ETaoBaoWayBillTradeItem[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ETaoBaoWayBillTradeItem element in array)
                {
                    // The item overload chosen here takes a single ETaoBaoWayBillTradeItem, never
                    // an array.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an EWayBillAccount array. A null array writes only the 0 marker.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.EWayBillAccount[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count tells the reader when to stop reading EWayBillAccount elements.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.EWayBillAccount element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an EWayBillBMode array as marker, count and then each entry.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.EWayBillBMode[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.EWayBillBMode element in array)
                {
                    // Entries go out in index order, so their order in the array is kept on the
                    // wire.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an EWayBillCode array. For one element the stream gets 101, 1 and then the
        /// element encoding.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.EWayBillCode[] array)
        {
            if(array == null)
            {
                // Null gives this single byte and no count.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.EWayBillCode element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ExpressAccessAccount array with the length-prefixed layout used throughout
        /// this class.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ExpressAccessAccount[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ExpressAccessAccount element in array)
                {
                    // Each account is handed to the single-ExpressAccessAccount overload on the
                    // same stream.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ExpressArrive array. Empty input writes 101 and 0 and makes no element calls.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ExpressArrive[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The length goes out before any ExpressArrive element is written.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ExpressArrive element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ExpressCodeGenerateType array, writing null as 0 and anything else as 101 with
        /// a count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ExpressCodeGenerateType[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ExpressCodeGenerateType element in array)
                {
                    // The element's declared type resolves this call to the single
                    // ExpressCodeGenerateType overload.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ExpressEnable array. Three entries produce 101, 3 and three encodings.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ExpressEnable[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Marks presence. The reader should read an int count next.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ExpressEnable element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ExpressInfo array: the marker, then the length as an int, then each
        /// ExpressInfo.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ExpressInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ExpressInfo element in array)
                {
                    // The stream position moves forward with each element, so later elements
                    // follow earlier ones directly.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ExpressNoService array. Null takes one byte, and a non-null array takes at
        /// least five.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ExpressNoService[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The four-byte count plus the one-byte marker gives the five-byte minimum for a
                // non-null array.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ExpressNoService element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ExpressRange array with the shared framing of marker, count and elements.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ExpressRange[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ExpressRange element in array)
                {
                    // Null entries are not filtered out here, so the count always equals Length
                    // whatever the entries hold.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ImportConfigInfo array. Two entries become 101, 2, then two ImportConfigInfo
        /// encodings.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ImportConfigInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Written only when the array exists. The null branch writes 0 instead.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ImportConfigInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an ImportPlatInfo array using the same layout as the DefImportPlatInfo overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.ImportPlatInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.ImportPlatInfo element in array)
                {
                    // The single-ImportPlatInfo overload lays out each element's fields.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a MallInfo array. An empty array gives the bytes for 101 and 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.MallInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The reader allocates or loops by this count, so it must equal the number of
                // elements that follow.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.MallInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a MenuDefaultConfig array: 0 for null, otherwise 101, the length and the
        /// elements.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.MenuDefaultConfig[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.MenuDefaultConfig element in array)
                {
                    // One element overload call is made per array slot, in order.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an OperLog array. Ten entries produce 101, 10 and ten OperLog encodings.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.OperLog[] array)
        {
            if(array == null)
            {
                // A reader seeing 0 here should treat the whole array as null and read nothing
                // more for it.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.OperLog element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes an OrderFullLinkStatus array with the marker and length prefix.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.OrderFullLinkStatus[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.OrderFullLinkStatus element in array)
                {
                    // Each status entry is encoded by the single-OrderFullLinkStatus overload.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a PicInfo array. This method makes no attempt to cap or validate the array's
        /// size.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.PicInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The full length is written even for a large array, and every element then
                // follows.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.PicInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a PrinterInfo array. For one printer the stream gets 101, 1 and one PrinterInfo
        /// encoding.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.PrinterInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.PrinterInfo element in array)
                {
                    // The loop variable's type routes this call to the PrinterInfo element
                    // overload.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a PrinterTemplateInfo array using the framing shared by all overloads in this
        /// file.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.PrinterTemplateInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The present-marker precedes the count, just as in the PrinterInfo overload
                // above.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.PrinterTemplateInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a RegionInfo array. An empty array and a null array are written differently: 101
        /// with 0 versus 0.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.RegionInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.RegionInfo element in array)
                {
                    // Regions are written in array order, so index i on the writing side maps to
                    // index i when read back.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a RegionMapInfo array as the marker, the count and then each element.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.RegionMapInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The count is fixed before the loop runs and is not rewritten afterwards.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.RegionMapInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a RegionZoningInfo array. Two zonings give 101, 2 and then both encodings.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.RegionZoningInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.RegionZoningInfo element in array)
                {
                    // Each zoning is passed with the same stream, so the element bytes are
                    // appended in sequence.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a RibbonMenuDefaultConfig array in the same layout as the MenuDefaultConfig
        /// overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.RibbonMenuDefaultConfig[] array)
        {
            if(array == null)
            {
                // A null input ends here with one byte written.
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.RibbonMenuDefaultConfig element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a RoleInfo array. Three roles give 101, 3 and three RoleInfo encodings.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.RoleInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.RoleInfo element in array)
                {
                    // The single-RoleInfo overload is chosen statically, so a subclass instance is
                    // still written through the RoleInfo overload.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a SellerInfo array, writing null as 0 and a present array with its length.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.SellerInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The reader must read this int before any SellerInfo element bytes.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.SellerInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a SKUInfo array. An empty SKU list still writes the marker and a zero count.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.SKUInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.SKUInfo element in array)
                {
                    // SKU entries are forwarded one by one. Null entries are not skipped.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a StoreAddress array using the marker, count and elements layout.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.StoreAddress[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Present-marker. The paired reader must check for this value before reading the
                // length.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.StoreAddress element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a StoreDefExpress array. For one entry the stream gets 101, 1 and that entry's
        /// encoding.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.StoreDefExpress[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.StoreDefExpress element in array)
                {
                    // Calls the StoreDefExpress element overload. Its output determines how many
                    // bytes this entry takes.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a StoreInfo array. A null array writes the 0 marker and nothing else.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.StoreInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The StoreInfo count is written as an int immediately after the marker byte.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.StoreInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a StoreType array with the same null and length handling as the other overloads.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.StoreType[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.StoreType element in array)
                {
                    // Each StoreType value goes to its single-element overload in index order.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a SyncGroupInfo array. Four groups become 101, 4 and four group encodings.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.SyncGroupInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // Marks a non-null SyncGroupInfo array. Byte 0 would mean null instead.
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.SyncGroupInfo element in array)
                {
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a SyncTimeMarkInfo array in the same layout as the ClientSyncTimeMarkInfo
        /// overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.SyncTimeMarkInfo[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.SyncTimeMarkInfo element in array)
                {
                    // The element overload for SyncTimeMarkInfo writes each mark after the count.
                    Write(stream, element);
                }
            }
        }

        /// <summary>
        /// Writes a SySFunction array as 0 for null, or as 101, its length and then each element in
        /// order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, PriteLio.DbModel.SySFunction[] array)
        {
            if(array == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)101);
                // The last count written in this file follows the same rule: exactly this many
                // elements follow it.
                stream.writeInt(array.Length);
                foreach(PriteLio.DbModel.SySFunction element in array)
                {
                    Write(stream, element);
                }
            }
        }
    }
}
