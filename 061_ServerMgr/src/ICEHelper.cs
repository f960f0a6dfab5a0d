/*
 * Encodes values onto an Ice BasicStream as a one-byte type tag followed by a payload, and decodes
 * them back into objects. Writers are Write overloads chosen by the argument's static type. Each
 * writer emits its tag and then its data. Collection writers add an int count and recurse, so
 * every element carries its own tag. Reading runs through MyReadObject, which takes the tag,
 * switches on it, and recurses into MyReadList, MyReadArray and MyReadOwnObject for nested and
 * self-describing data; the typed Read overloads at the end delegate to it and cast the result.
 */
namespace ServerMgr
{
using System;
using Ice;
using IceInternal;
using System.Collections.Generic;
using Service;

/// <summary>
/// ICE数据封装帮助类
/// </summary>
public partial class ICEHelper
{
    /// <summary>
    /// Written in place of a payload for a null reference (MyDataTime, OperException, Environment,
    /// and arrays or lists of them). Readers that meet it return null and read no further bytes for
    /// that value.
    /// </summary>
    public const byte TYPE_NULL = 0;
    
    //基本类型
    public const byte TYPE_INT8 = 10;
    public const byte TYPE_INT16 = 11;
    public const byte TYPE_INT32 = 12;
    public const byte TYPE_INT64 = 13;
    /// <summary>
    /// Announces a DateTime carried as a long count of milliseconds from the fixed reference
    /// instant built in Write(BasicStream, DateTime) and _Read(BasicStream, out DateTime).
    /// </summary>
    public const byte TYPE_DATETIME = 14;
    public const byte TYPE_BOOL = 15;
    public const byte TYPE_STRING = 16;
    public const byte TYPE_FLOAT = 17;
    public const byte TYPE_DOUBLE = 18;
    
    //简单类型序列
    public const byte TYPE_INT8SEQ = 50;
    public const byte TYPE_INT16SEQ = 51;
    public const byte TYPE_INT32SEQ = 52;
    public const byte TYPE_INT64SEQ = 53;
    public const byte TYPE_BOOLSEQ = 54;
    public const byte TYPE_STRINGSEQ = 55;
    public const byte TYPE_FLOATSEQ = 56;
    public const byte TYPE_DOUBLESEQ = 57;
   
    //复合对象
    public const byte TYPE_LIST = 100;
    public const byte TYPE_ARRAY = 101;

    /// <summary>
    /// Fixed-layout types: after the tag come the fields exactly in the order their Write emits
    /// them, with no field names or counts on the stream.
    /// </summary>
    public const byte TYPE_OPEREXCEPTION = 200;            //OperException
    public const byte TYPE_ENVIRONMENT = 201;              //Environment

    /// <summary>
    /// MyDataTime carries its raw ticks long unconverted, unlike TYPE_DATETIME, which scales to
    /// milliseconds.
    /// </summary>
    public const byte TYPE_MYDATETIME = 202;
    //自定义对象
    public const byte TYPE_MYOBJECT = 254;                 //自定义对象


    #region MyDataTime(自定义对象)

        /// <summary>
        /// Reverses Write(BasicStream, DateTime); the caller has already consumed the tag. The long
        /// is milliseconds: multiplying by 10000 gives ticks (there are 10000 ticks per
        /// millisecond), and adding the reference instant's ticks restores the absolute value.
        /// Example: a stored 1500 becomes 15,000,000 ticks, which is 1.5 seconds after the
        /// reference.
        /// </summary>
        static void _Read(BasicStream stream, out DateTime obj)
        {
            long l = stream.readLong();

            // The multiplication is unchecked by default, so a huge stored value wraps. Any
            // resulting tick count outside DateTime's range makes the constructor below throw
            // ArgumentOutOfRangeException.
            l = l * 10000;
            l += new DateTime(1970,1,1,8,0,0).Ticks;
            obj = new DateTime(l);
        }

        /// <summary>
        /// Writes TYPE_DATETIME and the whole milliseconds between obj and the reference instant.
        /// Integer division drops the sub-millisecond ticks, and DateTime.Kind is not written.
        /// Example: 2.0003 seconds after the reference is 20,003,000 ticks, written as 2000 and
        /// read back as exactly 2 seconds.
        /// </summary>
        public static void Write(BasicStream stream, DateTime obj)
        {

            stream.writeByte(TYPE_DATETIME);
            Int64 d = obj.Ticks;
            d -= new DateTime(1970,1,1,8,0,0).Ticks;
            d /= 10000;
            // Instants before the reference are written as 0 and so read back as the reference
            // instant itself. For example, one second earlier gives -1000, which is stored as 0.
            if(d < 0)
                d = 0;
            stream.writeLong(d);
        }


        /// <summary>
        /// Reads the ticks field of a MyDataTime whose tag has already been consumed. The long is
        /// stored as written, with no scaling.
        /// </summary>
        static void _Read(BasicStream stream, out MyDataTime obj)
        {
            obj = new MyDataTime();
            obj.ticks = stream.readLong();
        }

        /// <summary>
        /// Consumes a tag byte and yields null for TYPE_NULL. Any other tag is taken to announce a
        /// MyDataTime without being compared to TYPE_MYDATETIME, so the caller must know that the
        /// next value has this type.
        /// </summary>
        public static void Read(BasicStream stream, out MyDataTime obj)
        {
            byte type = stream.readByte();
            if(type == TYPE_NULL)
            {
                obj = null;
            }
            else
            {
                _Read(stream, out obj);
            }
        }

        /// <summary>
        /// Pairs with Read(BasicStream, out MyDataTime) and with the TYPE_MYDATETIME case of the
        /// generic reader. It writes a tag byte and then the ticks long, or only TYPE_NULL for a
        /// null object.
        /// </summary>
        public static void Write(BasicStream stream, MyDataTime obj)
        {
            if(null == obj)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_MYDATETIME);
                stream.writeLong(obj.ticks);
            }
        }

        /// <summary>
        /// Produces TYPE_ARRAY, the element count, then each element through Write(BasicStream,
        /// MyDataTime), so null slots become a single TYPE_NULL byte. Example: {a, null} gives tag
        /// 101, int 2, tag 202 with a.ticks, then tag 0. An empty array writes count 0, which
        /// MyReadArray turns back into null.
        /// </summary>
        public static void Write(BasicStream stream, MyDataTime[] array)
        {
            if(array == null)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_ARRAY);

                stream.writeInt(array.Length);
                foreach(MyDataTime _item in array)
                {
                    Write(stream,_item);
                }

            }
        }

    
        /// <summary>
        /// Same layout as the array writer except for the TYPE_LIST tag, which routes decoding to
        /// MyReadList instead of MyReadArray.
        /// </summary>
        public static void Write(BasicStream stream, List<MyDataTime> list)
        {
            if(list == null)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_LIST);

                stream.writeInt(list.Count);
                foreach(MyDataTime _item in list)
                {
                    Write(stream,_item);
                }

            }
        }


    #endregion


    #region OperException(自定义对象)

        /// <summary>
        /// Field order must mirror Write(BasicStream, OperException). The message comes first
        /// because it goes to the constructor (Exception.Message has no setter); title, Detail and
        /// innerType are assigned afterwards.
        /// </summary>
        static void _Read(BasicStream stream, out OperException obj)
        {
            string message = stream.readString();
            obj = new OperException(message);
            obj.title = stream.readString();
            obj.Detail = stream.readString();
            obj.innerType = stream.readString();
        }

        /// <summary>
        /// As in the MyDataTime reader, only TYPE_NULL is singled out. Any other tag byte is
        /// consumed and taken to be followed by the four strings.
        /// </summary>
        public static void Read(BasicStream stream, out OperException obj)
        {
            byte type = stream.readByte();
            if(type == TYPE_NULL)
            {
                obj = null;
            }
            else
            {
                _Read(stream, out obj);
            }
        }

        /// <summary>
        /// Emits TYPE_OPEREXCEPTION and four strings. Only these fields cross the stream, so other
        /// exception state, such as the stack trace or an inner exception object, is not carried.
        /// </summary>
        public static void Write(BasicStream stream, OperException obj)
        {
            if(null == obj)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_OPEREXCEPTION);
                stream.writeString(obj.Message);
                stream.writeString(obj.title);
                stream.writeString(obj.Detail);
                stream.writeString(obj.innerType);
            }
        }

        /// <summary>
        /// Same array layout as for MyDataTime, with each element tagged TYPE_OPEREXCEPTION or
        /// TYPE_NULL.
        /// </summary>
        public static void Write(BasicStream stream, OperException[] array)
        {
            if(array == null)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_ARRAY);

                stream.writeInt(array.Length);
                foreach(OperException _item in array)
                {
                    Write(stream,_item);
                }

            }
        }

    
        /// <summary>
        /// List counterpart: TYPE_LIST, list.Count, then each tagged element.
        /// </summary>
        public static void Write(BasicStream stream, List<OperException> list)
        {
            if(list == null)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_LIST);

                stream.writeInt(list.Count);
                foreach(OperException _item in list)
                {
                    Write(stream,_item);
                }

            }
        }


    #endregion


    #region Environment(自定义对象)

        /// <summary>
        /// Reads BossID and EmployeeID as longs and then SesssionID as a string, in exactly the
        /// order Write(BasicStream, Service.Environment) emits them. Swapping any of these reads
        /// would shift every byte that follows.
        /// </summary>
        static void _Read(BasicStream stream, out Service.Environment obj)
        {
            obj = new Service.Environment();
            obj.BossID = stream.readLong();
            obj.EmployeeID = stream.readLong();
            obj.SesssionID = stream.readString(); 		
        }

        /// <summary>
        /// Consumes the tag; TYPE_NULL gives null, otherwise the three fields follow.
        /// </summary>
        public static void Read(BasicStream stream, out Service.Environment obj)
        {
            byte type = stream.readByte();
            if(type == TYPE_NULL)
            {
                obj = null;
            }
            else
            {
                _Read(stream, out obj);
            }
        }

        /// <summary>
        /// Writes two longs and a string after the TYPE_ENVIRONMENT tag. A null Environment is
        /// encoded as the lone TYPE_NULL byte.
        /// </summary>
        public static void Write(BasicStream stream, Service.Environment obj)
        {
            if(null == obj)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_ENVIRONMENT);

                stream.writeLong(obj.BossID);
                stream.writeLong(obj.EmployeeID);
                stream.writeString(obj.SesssionID);
                	
            }
        }

        /// <summary>
        /// Array form: TYPE_ARRAY, count, and each Environment encoded with its own tag.
        /// </summary>
        public static void Write(BasicStream stream, Service.Environment[] array)
        {
            if(array == null)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_ARRAY);

                stream.writeInt(array.Length);
                foreach(Service.Environment _item in array)
                {
                    Write(stream,_item);
                }

            }
        }

    
        /// <summary>
        /// List form: TYPE_LIST, count, then the tagged elements.
        /// </summary>
        public static void Write(BasicStream stream, List<Service.Environment> list)
        {
            if(list == null)
            {
                stream.writeByte(TYPE_NULL);
            }
            else
            {
                stream.writeByte(TYPE_LIST);

                stream.writeInt(list.Count);
                foreach(Service.Environment _item in list)
                {
                    Write(stream,_item);
                }

            }
        }


    #endregion



    #region 基本类型
        /// <summary>
        /// Each primitive writer puts its tag and then makes one BasicStream write. The overload
        /// depends on the argument's static type: Write(stream, 5) picks the int overload and tags
        /// TYPE_INT32, while a byte variable gets TYPE_INT8. The reader returns the boxed type that
        /// matches the tag.
        /// </summary>
        public static void Write(BasicStream stream, string dat)
        {
            stream.writeByte(TYPE_STRING);
            stream.writeString(dat);
        }

        /// <summary>
        /// Sequence writers hand the whole array to BasicStream in one call, so elements carry no
        /// individual tags. The reader returns the sequence array directly rather than going
        /// through MyReadArray.
        /// </summary>
        public static void Write(BasicStream stream, string[] dat)
        {
            stream.writeByte(TYPE_STRINGSEQ);
            stream.writeStringSeq(dat);
        }

        public static void Write(BasicStream stream, byte dat)
        {
            stream.writeByte(TYPE_INT8);
            stream.writeByte(dat);
        }

        public static void Write(BasicStream stream, byte[] dat)
        {
            stream.writeByte(TYPE_INT8SEQ);
            stream.writeByteSeq(dat);
        }

        public static void Write(BasicStream stream, short dat)
        {
            stream.writeByte(TYPE_INT16);
            stream.writeShort(dat);
        }

        public static void Write(BasicStream stream, short[] dat)
        {
            stream.writeByte(TYPE_INT16SEQ);
            stream.writeShortSeq(dat);
        }

        public static void Write(BasicStream stream, int dat)
        {
            stream.writeByte(TYPE_INT32);
            stream.writeInt(dat);
        }

        public static void Write(BasicStream stream, int[] dat)
        {
            stream.writeByte(TYPE_INT32SEQ);
            stream.writeIntSeq(dat);
        }

        /// <summary>
        /// A long goes out as TYPE_INT64 and reads back as a boxed long. A DateTime gets
        /// TYPE_DATETIME only through its own overload above.
        /// </summary>
        public static void Write(BasicStream stream, long dat)
        {
            stream.writeByte(TYPE_INT64);
            stream.writeLong(dat);
        }

        public static void Write(BasicStream stream, long[] dat)
        {
            stream.writeByte(TYPE_INT64SEQ);
            stream.writeLongSeq(dat);
        }

        public static void Write(BasicStream stream, float dat)
        {
            stream.writeByte(TYPE_FLOAT);
            stream.writeFloat(dat);
        }

        public static void Write(BasicStream stream, float[] dat)
        {
            stream.writeByte(TYPE_FLOATSEQ);
            stream.writeFloatSeq(dat);
        }

        public static void Write(BasicStream stream, double dat)
        {
            stream.writeByte(TYPE_DOUBLE);
            stream.writeDouble(dat);
        }

        public static void Write(BasicStream stream, double[] dat)
        {
            stream.writeByte(TYPE_DOUBLESEQ);
            stream.writeDoubleSeq(dat);
        }

        public static void Write(BasicStream stream, bool dat)
        {
            stream.writeByte(TYPE_BOOL);
            stream.writeBool(dat);
        }

        public static void Write(BasicStream stream, bool[] dat)
        {
            stream.writeByte(TYPE_BOOLSEQ);
            stream.writeBoolSeq(dat);
        }

        #endregion

        /// <summary>
        /// 读取复合序列
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static object MyReadList(BasicStream stream)
        {
            // Reads the int count written after TYPE_LIST. Zero or a negative count returns null
            // before any element is read, so an empty list and a null list both decode to null.
            int dataCount = stream.readInt();

            if(dataCount <= 0)
                return null;
            // Rejects a count larger than the bytes left before looping, since every element needs
            // at least its tag byte.
            CheckElementCount(stream, dataCount);
            object[] objlist = null;

            for(int i = 0; i < dataCount;i++)
            {
                object dat = MyReadObject(stream);

                // The element array is built once, from the FullName of the first non-null
                // element's type, via ModelHelper.CreateArray. Leading null elements stay null
                // slots: for elements null, X, Y, the array is created at X and slot 0 is left
                // null. If every element is null, no array is created and null is returned after
                // all elements have been consumed.
                if(null != dat && null == objlist)
                {
                    //只有在第一次读到对象，并且对象不为空时，创建序列
                    objlist = ModelHelper.CreateArray(dat.GetType().FullName,dataCount);
                }

                if(null != objlist)
                {
                    objlist[i] = dat;
                }
            }

            return objlist;
        }

        /// <summary>
        /// 读取复合序列
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static object[] MyReadArray(BasicStream stream)
        {
            // Follows the same steps as MyReadList for TYPE_ARRAY data but returns object[]. The
            // CreateArray result is kept only when it is non-null; otherwise elements are read and
            // discarded, and null is returned.
            int dataCount = stream.readInt();

            if(dataCount <= 0)
                return null;
            CheckElementCount(stream, dataCount);
            object[] objlist = null;

            for(int i = 0; i < dataCount;i++)
            {
                object dat = MyReadObject(stream);

                if(null != dat && null == objlist)
                {
                    //只有在第一次读到对象，并且对象不为空时，创建序列
                    object obj = ModelHelper.CreateArray(dat.GetType().FullName,dataCount);
                    if(null != obj)
                    {
                        objlist = (object[])obj;
                    }
                }

                if(null != objlist)
                {
                    objlist[i] = dat;
                }
            }

            return objlist;
        }

        /// <summary>
        /// 每个元素至少占用一个字节（类型标记），元素个数不能超过流中剩余的字节数
        /// </summary>
        private static void CheckElementCount(BasicStream stream, int count)
        {
            // Example: with 5 bytes left and a count of 10, this throws
            // UnmarshalOutOfBoundsException before any element is read.
            if(count > stream.size() - stream.pos())
            {
                throw new UnmarshalOutOfBoundsException();
            }
        }

        /// <summary>
        /// 从流中读出数据
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static object MyReadObject(BasicStream stream)
        {
            // Entry point for reading any tagged value. It consumes one tag byte and then the
            // payload, leaving the stream at the next value, which is what lets list elements and
            // object properties be read back to back.
            byte type = stream.readByte();

            // TYPE_MYOBJECT also has a case in MyReadObject(byte, BasicStream), so both branches
            // end in MyReadOwnObject for that tag.
            if(type != TYPE_MYOBJECT)
            {
                return MyReadObject(type,stream);
            }
            else
                return MyReadOwnObject(stream);
        }

        /// <summary>
        /// 读取自定义对象
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static object MyReadOwnObject(BasicStream stream)
        {
            // The id string selects the model for ModelHelper.CreateModel and is passed to every
            // SetFieldValue call.
            string objid = stream.readString();
            // The count is a signed short, so it can be at most 32767. A negative count skips the
            // loop and returns the freshly created object with no fields set.
            int propertyCount = stream.readShort();

            object obj = ModelHelper.CreateModel(objid);
            for(int pIndex = 0; pIndex < propertyCount; pIndex++)
            {
                string propname = stream.readString();
                // Each property carries its own tag, read here and passed explicitly to the value
                // decoder. Nested custom objects, lists and arrays recurse from this call.
                byte proptype = stream.readByte();
                object propvalue = MyReadObject(proptype,stream);
                ModelHelper.SetFieldValue(objid,obj,propname,propvalue);
            }
            return obj;
        }

        /// <summary>
        /// 按照类型读取数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static object MyReadObject(byte type, BasicStream stream)
        {
            // Decodes the payload for a tag that has already been read. Primitive tags return
            // boxed byte, short, int, long, float, double, bool or string; sequence tags return
            // the arrays BasicStream produces; composite tags recurse into the readers above.
            object obj = null;
            switch(type)
            {
            // TYPE_NULL has no payload, so nothing more is read.
            case TYPE_NULL: 
                obj = null;
                break;

            case TYPE_INT8: 
                obj = stream.readByte();
                break;

            case TYPE_INT16: 
                obj = stream.readShort();
                break;

            case TYPE_INT32: 
                obj = stream.readInt();
                break;

            case TYPE_INT64: 
                obj = stream.readLong();
                break;

            case TYPE_FLOAT: 
                obj = stream.readFloat();
                break;

            case TYPE_DOUBLE: 
                obj = stream.readDouble();
                break;

            case TYPE_BOOL: 
                obj = stream.readBool();
                break;

            case TYPE_STRING: 
                obj = stream.readString();
                break;

            case TYPE_INT8SEQ: 
                obj = stream.readByteSeq();
                break;

            case TYPE_INT16SEQ: 
                obj = stream.readShortSeq();
                break;

            case TYPE_INT32SEQ: 
                obj = stream.readIntSeq();
                break;

            case TYPE_INT64SEQ: 
                obj = stream.readLongSeq(); 
                break;

            case TYPE_FLOATSEQ: 
                obj = stream.readFloatSeq(); 
                break;

            case TYPE_DOUBLESEQ: 
                obj = stream.readDoubleSeq(); 
                break;

            case TYPE_BOOLSEQ: 
                obj = stream.readBoolSeq(); 
                break;

            case TYPE_STRINGSEQ: 
                obj = stream.readStringSeq(); 
                break;

            // The DateTime is decoded through the millisecond conversion in _Read(BasicStream, out
            // DateTime) and returned boxed.
            case TYPE_DATETIME: 
                {
                    DateTime temp16 = new DateTime(0);
                    _Read(stream, out temp16);
                 obj = temp16;
                }break;

            case TYPE_LIST: 
                obj = MyReadList(stream); 
                break;

            case TYPE_ARRAY: 
                obj = MyReadArray(stream); 
                break;

            // The three fixed-layout types reuse their private _Read methods, which expect the tag
            // to be gone already.
            case TYPE_MYDATETIME:
                {
                    MyDataTime temp = new MyDataTime();
                    _Read(stream, out temp);
                    obj = temp;
                }break;

            case TYPE_ENVIRONMENT:
                {
                    Service.Environment temp = new Service.Environment();
                    _Read(stream, out temp);
                    obj = temp;
                }break;
            case TYPE_OPEREXCEPTION:
                {
                    OperException temp = new OperException();
                    _Read(stream, out temp);
                    obj = temp;
                }break;
            case TYPE_MYOBJECT:
                obj = MyReadOwnObject(stream);
                break;
            default:
                // Any tag without a case, such as 19 or 99, ends decoding with an OperException.
                // Its message says ICE cannot serialize this type, and the stream is left just
                // past that tag.
                throw new OperException("ICE不支持序列化此类型");
            }

            return obj;
        }

 
    #region TabaoConsigneeAddress(自定义对象)
    /// <summary>
    /// Each typed Read below reads one complete tagged value through MyReadObject(stream) and
    /// converts it with as. TYPE_NULL and a value of any other type both yield null rather than an
    /// exception, while the stream still moves past the whole value.
    /// </summary>
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TabaoConsigneeAddress obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TabaoConsigneeAddress;
    }

    #endregion

    #region TaobaoShippingAddress(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoShippingAddress obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoShippingAddress;
    }

    #endregion

    #region TaobaoTradeBatchSyncRequest(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest;
    }

    #endregion

    #region TaobaoTradeDeliveryRequest(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeDeliveryRequest obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeDeliveryRequest;
    }

    #endregion

    #region TaobaoTradeDeliveryResponse(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeDeliveryResponse obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeDeliveryResponse;
    }

    #endregion

    #region TaobaoTradeGetByIDRequest(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeGetByIDRequest obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeGetByIDRequest;
    }

    #endregion

    #region TaobaoTradeMemoUpdateRequest(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest;
    }

    #endregion

    #region TaobaoTradeOrderInfoCol(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeOrderInfoCol obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeOrderInfoCol;
    }

    #endregion

    #region TaobaoTradeShippingaddressUpdateVO(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO;
    }

    #endregion

    #region TaobaoTradeSyncResult(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoTradeSyncResult obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoTradeSyncResult;
    }

    #endregion

    #region TaobaoWaybillAddress(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWaybillAddress obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWaybillAddress;
    }

    #endregion

    #region TaobaoWaybillApplySubscriptionInfo(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo;
    }

    #endregion

    #region TaobaoWaybillApplySubscriptionInfoUnits(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits;
    }

    #endregion

    #region TaobaoWaybillBranchAccount(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWaybillBranchAccount obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWaybillBranchAccount;
    }

    #endregion

    #region TaobaoWayBillCancel(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillCancel obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillCancel;
    }

    #endregion

    #region TaobaoWayBillCancelReturn(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillCancelReturn obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillCancelReturn;
    }

    #endregion

    #region TaobaoWayBillGet(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillGet obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillGet;
    }

    #endregion

    #region TaobaoWayBillGetReturn(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillGetReturn obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillGetReturn;
    }

    #endregion

    #region TaobaoWayBillGetReturnItem(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillGetReturnItem obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillGetReturnItem;
    }

    #endregion

    #region TaobaoWayBillIPrintApplyPrintCheckInfo(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo;
    }

    #endregion

    #region TaobaoWayBillIPrintApplyPrintCheckRequestVO(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO;
    }

    #endregion

    #region TaobaoWayBillIPrintCheckInfo(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo;
    }

    #endregion

    #region TaobaoWayBillIPrintConsigneeAddress(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress;
    }

    #endregion

    #region TaobaoWayBillIPrintResultVO(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO;
    }

    #endregion

    #region TaobaoWayBillIPrintShippingAddressVO(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO;
    }

    #endregion

    #region TaobaoWayBillIPrintVO(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillIPrintVO obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillIPrintVO;
    }

    #endregion

    #region TaobaoWayBillNewGet(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillNewGet obj)
    {
        obj = MyReadObject(stream) as  Model.Adapter.Taobao.TaobaoWayBillNewGet;
    }

    #endregion
    #region TaobaoWaybillPackageItem(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWaybillPackageItem obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWaybillPackageItem;
    }
    #endregion
    #region TaobaoWayBillSearch(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillSearch obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWayBillSearch;
    }
    #endregion
    #region TaobaoWayBillUpdate(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillUpdate obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWayBillUpdate;
    }
    #endregion
    #region TaobaoWayBillUpdateConsigneeAddress(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress;
    }
    #endregion
    #region TaobaoWayBillUpdatePackageItem(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem;
    }
    #endregion
    #region TaobaoWayBillUpdateRequest(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillUpdateRequest obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWayBillUpdateRequest;
    }
    #endregion
    #region TaobaoWayBillUpdateReturn(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayBillUpdateReturn obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWayBillUpdateReturn;
    }
    #endregion
    #region TaobaoWayCancel(自定义对象)
    public static void Read(BasicStream stream, out Model.Adapter.Taobao.TaobaoWayCancel obj)
    {
        obj = MyReadObject(stream) as Model.Adapter.Taobao.TaobaoWayCancel;
    }
#endregion
#region AdapterCommonResponse(自定义对象)
    /// <summary>
    /// For these models too, an unsupported tag still throws from the generic reader. Errors such
    /// as UnmarshalOutOfBoundsException from nested lists propagate out of Read.
    /// </summary>
    public static void Read(BasicStream stream, out Model.Adpater.AdapterCommonResponse obj)
    {
        obj = MyReadObject(stream) as Model.Adpater.AdapterCommonResponse;
    }
#endregion
#region EWayBillApplyRequest(自定义对象)
    /// <summary>
    /// A TYPE_LIST or TYPE_ARRAY value decodes to an array, which the as cast turns into null here,
    /// so these overloads deliver single objects only.
    /// </summary>
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWayBillApplyRequest obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWayBillApplyRequest;
    }
#endregion
#region EWayBillApplyResponse(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWayBillApplyResponse obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWayBillApplyResponse;
    }
#endregion
#region EWayBillConformRequest(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWayBillConformRequest obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWayBillConformRequest;
    }
#endregion
#region EWaybillYtoModeBAddress(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWaybillYtoModeBAddress obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWaybillYtoModeBAddress;
    }
#endregion
#region EWaybillYtoModeBApplyRequest(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest;
    }
#endregion
#region EWaybillYtoModeBApplyResponse(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse;
    }
#endregion
#region EWaybillYtoModeBCancelRequest(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest;
    }
#endregion
#region EWaybillYtoModeBCancelResponse(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse;
    }
#endregion
#region EWaybillYtoModeBCommodity(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWaybillYtoModeBCommodity obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWaybillYtoModeBCommodity;
    }
#endregion
#region EWaybillYtoModeBOder(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.EWaybillYtoModeBOder obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.EWaybillYtoModeBOder;
    }
#endregion
#region ExpressinfoIncreGet(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.ExpressinfoIncreGet obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.ExpressinfoIncreGet;
    }
#endregion
#region ExpressinfoResult(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.ExpressinfoResult obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.ExpressinfoResult;
    }
#endregion
#region ExpressInfoTaoBao(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.ExpressInfoTaoBao obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.ExpressInfoTaoBao;
    }
#endregion
#region LogisticWaybillTrace(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.LogisticWaybillTrace obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.LogisticWaybillTrace;
    }
#endregion
#region LogisticWaybillTraceQuery(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.LogisticWaybillTraceQuery obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.LogisticWaybillTraceQuery;
    }
#endregion
#region LogisticWaybillTraceResponse(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.LogisticWaybillTraceResponse obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.LogisticWaybillTraceResponse;
    }
#endregion
#region RegionInfoIncreGet(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.RegionInfoIncreGet obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.RegionInfoIncreGet;
    }
#endregion
#region RegioninfoReachable(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.RegioninfoReachable obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.RegioninfoReachable;
    }
#endregion
#region RegioninfoReachableId(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.RegioninfoReachableId obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.RegioninfoReachableId;
    }
#endregion
#region RegioninfoReachableIncreGet(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.RegioninfoReachableIncreGet obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.RegioninfoReachableIncreGet;
    }
#endregion
#region RegioninfoReachableResult(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.RegioninfoReachableResult obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.RegioninfoReachableResult;
    }
#endregion
#region TaoBaoRegionSynInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.TaoBaoRegionSynInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.TaoBaoRegionSynInfo;
    }
#endregion
#region YtoDestinationCenterRequest(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.YtoDestinationCenterRequest obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.YtoDestinationCenterRequest;
    }
#endregion
#region YtoDestinationCenterResponse(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.Adpater.Express.YtoDestinationCenterResponse obj)
    {
        obj = MyReadObject(stream) as PriteLio.Adpater.Express.YtoDestinationCenterResponse;
    }
#endregion
#region AdaptorInterfaceURL(自定义对象)
    /// <summary>
    /// Fields of the decoded object are filled by ModelHelper.SetFieldValue from the name and value
    /// pairs on the stream. Properties the sender left out keep whatever value CreateModel gave
    /// them.
    /// </summary>
    public static void Read(BasicStream stream, out PriteLio.DbModel.AdaptorInterfaceURL obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.AdaptorInterfaceURL;
    }
#endregion
#region AddressInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.AddressInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.AddressInfo;
    }
#endregion
#region BossDBIndex(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.BossDBIndex obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.BossDBIndex;
    }
#endregion
#region BossInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.BossInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.BossInfo;
    }
#endregion
#region ClientSyncTimeMarkInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.ClientSyncTimeMarkInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.ClientSyncTimeMarkInfo;
    }
#endregion
#region CommodityInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.CommodityInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.CommodityInfo;
    }
#endregion
#region CommonConfig(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.CommonConfig obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.CommonConfig;
    }
#endregion
#region DBSynInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DBSynInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DBSynInfo;
    }
#endregion
#region DefDataTypeData(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefDataTypeData obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefDataTypeData;
    }
#endregion
#region DefDataTypeField(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefDataTypeField obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefDataTypeField;
    }
#endregion
#region DefDataTypeInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefDataTypeInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefDataTypeInfo;
    }
#endregion
#region DefImportConfigInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefImportConfigInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefImportConfigInfo;
    }
#endregion
#region DefImportPlatInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefImportPlatInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefImportPlatInfo;
    }
#endregion
#region DefServerMethod(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefServerMethod obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefServerMethod;
    }
#endregion
#region DefTemplateInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefTemplateInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefTemplateInfo;
    }
#endregion
#region DefTemplateParam(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DefTemplateParam obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DefTemplateParam;
    }
#endregion
#region DestinationCenterInfo(自定义对象)
    public static void Read(BasicStream stream, out PriteLio.DbModel.DestinationCenterInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.DestinationCenterInfo;
    }
#endregion
#region EmployeeInfo(自定义对象)
    /// <summary>
    /// When MyReadObject returns normally, the out parameter is assigned, and it is null when the
    /// value is absent or of another type.
    /// </summary>
    public static void Read(BasicStream stream, out PriteLio.DbModel.EmployeeInfo obj)
    {
        obj = MyReadObject(stream) as PriteLio.DbModel.EmployeeInfo;
    }
#endregion

}
}
