/*
 * Extension methods that write and read a tagged binary format on a Stream. Each value is one tag
 * byte naming its type, then its payload in the machine byte order BitConverter uses. Write
 * overloads are picked by the argument's static type, while Write(Object) looks up the runtime
 * type name in objectMap and forwards to the matching overload. Each typed Read skips the tag byte
 * without checking it and fills its ref argument, so the reader must know the order and types
 * written. Read(ref Object) peeks at the tag to choose an overload and so needs a seekable stream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Service
{
    public static class StreamHelper
    {
        /// <summary>
        /// Tag bytes that precede every payload; writer and reader must agree on them, so changing
        /// one breaks data already written.
        /// </summary>
        const byte T_UInt64 = 1;
        const byte T_UInt32 = 2;
        const byte T_UInt16 = 3;
        const byte T_byte = 4;
        const byte T_string = 5;
        const byte T_DateTime = 6;
        const byte T_Double = 7;
        const byte T_Int64 = 8;
        const byte T_Int32 = 9;
        const byte T_Int16 = 10;
        const byte T_NULL = 11;
        const byte T_ByteArray = 12;

        public static void Write(this Stream stream, UInt64 value)
        {
            byte[] data = BitConverter.GetBytes(value);
            // Layout: the tag, then 8 payload bytes.
            stream.WriteByte(T_UInt64);
            stream.Write(data, 0, data.Length);
        }

        public static void Write(this Stream stream, Int64 value)
        {
            byte[] data = BitConverter.GetBytes(value);
            stream.WriteByte(T_Int64);
            stream.Write(data, 0, data.Length);
        }

        public static void Write(this Stream stream, UInt32 value)
        {
            byte[] data = BitConverter.GetBytes(value);
            stream.WriteByte(T_UInt32);
            stream.Write(data, 0, data.Length);
        }

        public static void Write(this Stream stream, Int32 value)
        {
            // The Int32 value 5 becomes 09 05 00 00 00 on a little-endian machine: tag 9, then
            // four payload bytes.
            byte[] data = BitConverter.GetBytes(value);
            stream.WriteByte(T_Int32);
            stream.Write(data, 0, data.Length);
        }

        public static void Write(this Stream stream, UInt16 value)
        {
            byte[] data = BitConverter.GetBytes(value);
            stream.WriteByte(T_UInt16);
            stream.Write(data, 0, data.Length);
        }

        public static void Write(this Stream stream, Int16 value)
        {
            byte[] data = BitConverter.GetBytes(value);
            stream.WriteByte(T_Int16);
            stream.Write(data, 0, data.Length);
        }

        public static void Write(this Stream stream, byte value)
        {
            // Two bytes in total: the tag and the value itself.
            stream.WriteByte(T_byte);
            stream.WriteByte(value);
        }

        public static void Write(this Stream stream, String value)
        {
            stream.WriteByte(T_string);

            // The length counts UTF-8 bytes, not characters: "ab" is written as tag 5, then the
            // length 2 in four bytes, then two bytes.
            byte[] temp = Encoding.UTF8.GetBytes(value);
            byte[] data = BitConverter.GetBytes((UInt32)temp.Length);

            stream.Write(data, 0, data.Length);
            stream.Write(temp, 0, temp.Length);
        }

        public static void Write(this Stream stream, DateTime value)
        {
            stream.WriteByte(T_DateTime);
            long tick = value.Ticks;
            // Ticks are counted from the fixed epoch built here and divided by 10000, so one
            // second after that epoch is written as 1000; earlier times are clamped to 0.
            tick -= new DateTime( 1970, 1, 1, 8, 0, 0 ).Ticks;
            tick /= 10000;//将c# 的tick单位转换为 毫秒,JS的Date()需要此单位
            if (tick < 0)
                tick = 0;

            byte[] data = BitConverter.GetBytes( tick );
            stream.Write(data, 0, data.Length);
        }

        public static void Write(this Stream stream, Double value)
        {
            stream.WriteByte(T_Double);
            byte[] data = BitConverter.GetBytes(value);
            stream.Write(data, 0, data.Length);
        }

        public static void WriteNull(this Stream stream)
        {
            // A lone tag with no payload; Write(Object) never writes it, so a null must be written
            // by calling this method.
            stream.WriteByte(T_NULL);
        }

        public static void Write(this Stream stream, byte[] value)
        {
            stream.WriteByte(T_ByteArray);
            // The length comes from an int, four bytes as for strings, so Read(ref byte[]) can
            // take it back as a UInt32.
            byte[] data = BitConverter.GetBytes(value.Length);
            stream.Write(data, 0, data.Length);
            stream.Write(value, 0, value.Length);
        }

        /// <summary>
        /// Maps a short type name (Type.Name) to its tag and is built on first use by InitDic.
        /// </summary>
        private static Dictionary<string, int> objectMap=null;

        private static void InitDic()
        {
            if (objectMap != null)
                return;

            objectMap = new Dictionary<string, int>();
            objectMap.Add("String", T_string);
            objectMap.Add("UInt64", T_UInt64);
            objectMap.Add("UInt32", T_UInt32);
            objectMap.Add("UInt16", T_UInt16);
            objectMap.Add("Byte", T_byte);
            objectMap.Add("DateTime", T_DateTime);
            objectMap.Add("Double", T_Double);
            objectMap.Add("Int64", T_Int64);
            objectMap.Add("Int32", T_Int32);
            objectMap.Add("Int16", T_Int16);
            objectMap.Add("Byte[]", T_ByteArray);
        }

        public static void Write(this Stream stream, Object value)
        {
            try
            {
                InitDic();
                Type typ = value.GetType();
                // A type whose name is missing from the map, or a null value, raises an exception
                // here; it is logged by the catch below and not rethrown, and nothing is written.
                switch (objectMap[typ.Name])
                {
                    case T_UInt64:
                        stream.Write((UInt64)value);
                        break;
                    case T_UInt32:
                        stream.Write((UInt32)value);
                        break;
                    case T_UInt16:
                        stream.Write((UInt16)value);
                        break;
                    case T_Int64:
                        stream.Write((Int64)value);
                        break;
                    case T_Int32:
                        stream.Write((Int32)value);
                        break;
                    case T_Int16:
                        stream.Write((Int16)value);
                        break;
                    case T_byte:
                        stream.Write((byte)value);
                        break;
                    case T_string:
                        stream.Write((String)value);
                        break;
                    case T_DateTime:
                        stream.Write((DateTime)value);
                        break;
                    case T_Double:
                        stream.Write((Double)value);
                        break;
                    case T_ByteArray:
                        stream.Write((byte[])value);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogException( ex );
            }
        }

        public static void Read(this Stream stream, ref UInt64 value)
        {
            // The first ReadByte drops the tag without checking it. GetBytes(value) only sizes the
            // buffer to 8 bytes before the stream read overwrites it.
            stream.ReadByte();
            byte[] data = BitConverter.GetBytes(value);
            stream.Read(data, 0, data.Length);
            value = BitConverter.ToUInt64(data, 0);
        }

        public static void Read(this Stream stream, ref Int64 value)
        {
            stream.ReadByte();
            byte[] data = BitConverter.GetBytes(value);
            stream.Read(data, 0, data.Length);
            value = BitConverter.ToInt64(data, 0);
        }

        public static void Read(this Stream stream, ref UInt32 value)
        {
            stream.ReadByte();
            byte[] data = BitConverter.GetBytes(value);
            stream.Read(data, 0, data.Length);
            value = BitConverter.ToUInt32(data, 0);
        }

        public static void Read(this Stream stream, ref Int32 value)
        {
            stream.ReadByte();
            byte[] data = BitConverter.GetBytes(value);
            stream.Read(data, 0, data.Length);
            value = BitConverter.ToInt32(data, 0);
        }

        public static void Read(this Stream stream, ref UInt16 value)
        {
            stream.ReadByte();
            byte[] data = BitConverter.GetBytes(value);
            stream.Read(data, 0, data.Length);
            value = BitConverter.ToUInt16(data, 0);
        }

        public static void Read(this Stream stream, ref Int16 value)
        {
            stream.ReadByte();
            byte[] data = BitConverter.GetBytes(value);
            stream.Read(data, 0, data.Length);
            value = BitConverter.ToInt16(data, 0);
        }

        public static void Read(this Stream stream, ref byte value)
        {
            stream.ReadByte();
            // Consumes two bytes: the tag, then the value.
            value = (byte)stream.ReadByte();
        }

        public static void Read(this Stream stream, ref String value)
        {
            stream.ReadByte();
            UInt32 len = 0;
            byte[] data = BitConverter.GetBytes(len);
            stream.Read(data, 0, data.Length);
            len = BitConverter.ToUInt32(data, 0);
            // CheckLength runs before allocating, so a length larger than what remains in a
            // seekable stream throws EndOfStreamException instead of allocating that many bytes.
            CheckLength(stream, len);
            data = new byte[len];
            stream.Read(data, 0, data.Length);


            value = Encoding.UTF8.GetString(data);
        }

        public static void Read(this Stream stream, ref DateTime value)
        {
            stream.ReadByte();
            long timelong = 0;
            byte[] data = BitConverter.GetBytes(timelong);
            stream.Read(data, 0, data.Length);
            timelong = BitConverter.ToInt64(data, 0);

            // Zero or negative values read back as the default DateTime, not the epoch, because
            // the writer clamps earlier times to 0. Otherwise 1000 becomes 10,000,000 ticks, one
            // second after the epoch.
            if (timelong <= 0)
            {
                value = new DateTime();
                return;
            }

            timelong *= 10000;
            timelong += new DateTime( 1970, 1, 1, 8, 0, 0 ).Ticks;
            value = new DateTime( timelong );
        }

        public static void Read(this Stream stream, ref Double value)
        {
            stream.ReadByte();
            byte[] data = BitConverter.GetBytes(value);
            stream.Read(data, 0, data.Length);
            value = BitConverter.ToDouble(data, 0);
        }

        public static void Read(this Stream stream, ref byte[] value)
        {
            stream.ReadByte();
            UInt32 len = 0;
            byte[] data = BitConverter.GetBytes(len);
            stream.Read(data, 0, data.Length);
            len = BitConverter.ToUInt32(data, 0);
            CheckLength(stream, len);
            value = new byte[len];
            stream.Read(value, 0, value.Length);
        }
        public static void Read(this Stream stream, ref Object value)
        {
            // At end of stream ReadByte returns -1, which matches no case; that, like an unknown
            // tag, leaves value unchanged.
            int type = stream.ReadByte();
            // Steps back over the tag so the typed reader can consume it, which requires
            // Stream.CanSeek.
            stream.Seek( -1, SeekOrigin.Current );
            switch (type)
            {
                case T_UInt64:
                    UInt64 v1 = 0;
                    stream.Read(ref v1);
                    value = v1;
                    break;
                case T_UInt32:
                    UInt32 v2 = 0;
                    stream.Read(ref v2);
                    value = v2;
                    break;
                case T_UInt16:
                    UInt16 v3 = 0;
                    stream.Read(ref v3);
                    value = v3;
                    break;
                case T_Int64:
                    Int64 v11 = 0;
                    stream.Read(ref v11);
                    value = v11;
                    break;
                case T_Int32:
                    Int32 v22 = 0;
                    stream.Read(ref v22);
                    value = v22;
                    break;
                case T_Int16:
                    Int16 v33 = 0;
                    stream.Read(ref v33);
                    value = v33;
                    break;
                case T_byte:
                    byte v4 = 0;
                    stream.Read(ref v4);
                    value = v4;
                    break;
                case T_string:
                    String v5 = string.Empty;
                    stream.Read(ref v5);
                    value = v5;
                    break;
                case T_DateTime:
                    DateTime v6 = new DateTime();
                    stream.Read(ref v6);
                    value = v6;
                    break;
                case T_Double:
                    Double v7 = 0;
                    stream.Read(ref v7);
                    value = v7;
                    break;
                case T_NULL:
                    // A null has only its tag, so the tag is consumed here directly.
                    stream.ReadByte();
                    value = null;
                    break;
                case T_ByteArray:
                    byte[] bytes = null;
                    stream.Read(ref bytes);
                    value = bytes;
                    break;
            }
        }

        private static void CheckLength(Stream stream, UInt32 len)
        {
            // Only seekable streams are checked, because Length and Position are available only
            // there; other streams skip the check.
            if (stream.CanSeek && len > stream.Length - stream.Position)
                throw new EndOfStreamException();
        }

        public static int UnreadByteCount(this Stream stream)
        {
            // The difference of two longs is cast to int, so it is exact only while at most
            // int.MaxValue bytes remain.
            return (int)(stream.Length - stream.Position);
        }
    }

    public class LanguageDescInfo
    {
        public string name;
        public string title;
        public string value;
    }
}
