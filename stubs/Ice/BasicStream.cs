// Stand-in for the ZeroC Ice 3.5.1 runtime (.NET), written from this repository's calls:
// IceInternal.BasicStream, a growable little-endian buffer with the primitive, sequence,
// size, slice and proxy encodings the generated code and ICEHelper use.
using System;
using System.Collections.Generic;
using System.Text;

namespace IceInternal
{
    public class BasicStream
    {
        private byte[] buf_;
        private int size_;
        private int pos_;
        private readonly Stack<int> slices_ = new Stack<int>();
        internal readonly Ice.Communicator communicator_;

        internal BasicStream(Ice.Communicator communicator)
        {
            communicator_ = communicator;
            buf_ = new byte[64];
        }

        // A stream for reading a message that arrived from the peer.
        internal BasicStream(Ice.Communicator communicator, byte[] data)
        {
            communicator_ = communicator;
            buf_ = data;
            size_ = data.Length;
        }

        public int size() { return size_; }
        public int pos() { return pos_; }

        internal byte[] buffer() { return buf_; }

        internal void writeBlob(BasicStream s)
        {
            if(s != null)
            {
                expand(s.size_);
                Buffer.BlockCopy(s.buf_, 0, buf_, size_, s.size_);
                size_ += s.size_;
            }
        }

        // Throws unless everything written by the peer was read (the end of an encapsulation).
        internal void checkEnd()
        {
            if(pos_ != size_)
                throw new Ice.EncapsulationException((size_ - pos_) + " bytes left unread");
        }

        private void expand(int n)
        {
            if(size_ + n > buf_.Length)
                Array.Resize(ref buf_, Math.Max(buf_.Length * 2, size_ + n));
        }

        private void put(ulong v, int n)
        {
            expand(n);
            for(int i = 0; i < n; ++i)
                buf_[size_++] = (byte)(v >> (8 * i));
        }

        private int need(int n)
        {
            if(n < 0 || pos_ + n > size_)
                throw new Ice.UnmarshalOutOfBoundsException();
            int p = pos_;
            pos_ += n;
            return p;
        }

        private ulong get(int n)
        {
            int p = need(n);
            ulong v = 0;
            for(int i = 0; i < n; ++i)
                v |= (ulong)buf_[p + i] << (8 * i);
            return v;
        }

        public void writeByte(byte v) { put(v, 1); }
        public void writeBool(bool v) { put(v ? 1UL : 0UL, 1); }
        public void writeShort(short v) { put((ulong)v, 2); }
        public void writeInt(int v) { put((ulong)v, 4); }
        public void writeLong(long v) { put((ulong)v, 8); }
        public void writeFloat(float v) { put((uint)BitConverter.ToInt32(BitConverter.GetBytes(v), 0), 4); }
        public void writeDouble(double v) { put((ulong)BitConverter.DoubleToInt64Bits(v), 8); }

        // Sizes below 255 take one byte, larger ones 255 followed by an int.
        public void writeSize(int v)
        {
            if(v < 255)
            {
                writeByte((byte)v);
            }
            else
            {
                writeByte(255);
                writeInt(v);
            }
        }

        public void writeString(string v)
        {
            if(string.IsNullOrEmpty(v))
            {
                writeSize(0);
                return;
            }
            byte[] b = Encoding.UTF8.GetBytes(v);
            writeSize(b.Length);
            expand(b.Length);
            Buffer.BlockCopy(b, 0, buf_, size_, b.Length);
            size_ += b.Length;
        }

        private void writeSeq<T>(int count, IEnumerable<T> v, Action<T> write)
        {
            writeSize(v == null ? 0 : count);
            if(v != null)
                foreach(T e in v)
                    write(e);
        }

        public void writeByteSeq(byte[] v) { writeSeq(v == null ? 0 : v.Length, v, writeByte); }
        public void writeBoolSeq(bool[] v) { writeSeq(v == null ? 0 : v.Length, v, writeBool); }
        public void writeShortSeq(short[] v) { writeSeq(v == null ? 0 : v.Length, v, writeShort); }
        public void writeIntSeq(int[] v) { writeSeq(v == null ? 0 : v.Length, v, writeInt); }
        public void writeLongSeq(long[] v) { writeSeq(v == null ? 0 : v.Length, v, writeLong); }
        public void writeLongSeq(int count, IEnumerable<long> v) { writeSeq(count, v, writeLong); }
        public void writeFloatSeq(float[] v) { writeSeq(v == null ? 0 : v.Length, v, writeFloat); }
        public void writeDoubleSeq(double[] v) { writeSeq(v == null ? 0 : v.Length, v, writeDouble); }
        public void writeStringSeq(string[] v) { writeSeq(v == null ? 0 : v.Length, v, writeString); }
        public void writeStringSeq(int count, IEnumerable<string> v) { writeSeq(count, v, writeString); }

        public byte readByte() { return (byte)get(1); }
        public bool readBool() { return get(1) != 0; }
        public short readShort() { return (short)get(2); }
        public int readInt() { return (int)get(4); }
        public long readLong() { return (long)get(8); }
        public float readFloat() { return BitConverter.ToSingle(BitConverter.GetBytes(readInt()), 0); }
        public double readDouble() { return BitConverter.Int64BitsToDouble(readLong()); }

        public int readSize()
        {
            int v = readByte();
            if(v == 255)
            {
                v = readInt();
                if(v < 0)
                    throw new Ice.UnmarshalOutOfBoundsException();
            }
            return v;
        }

        // Reads a sequence size and rejects it if the elements (minSize bytes each) cannot fit.
        public int readAndCheckSeqSize(int minSize)
        {
            int sz = readSize();
            if((long)sz * minSize > size_ - pos_)
                throw new Ice.UnmarshalOutOfBoundsException();
            return sz;
        }

        public string readString()
        {
            int n = readSize();
            if(n == 0)
                return "";
            int p = need(n);
            return Encoding.UTF8.GetString(buf_, p, n);
        }

        private T[] readSeq<T>(int minSize, Func<T> read)
        {
            T[] v = new T[readAndCheckSeqSize(minSize)];
            for(int i = 0; i < v.Length; ++i)
                v[i] = read();
            return v;
        }

        public byte[] readByteSeq() { return readSeq(1, readByte); }
        public bool[] readBoolSeq() { return readSeq(1, readBool); }
        public short[] readShortSeq() { return readSeq(2, readShort); }
        public int[] readIntSeq() { return readSeq(4, readInt); }
        public long[] readLongSeq() { return readSeq(8, readLong); }
        public float[] readFloatSeq() { return readSeq(4, readFloat); }
        public double[] readDoubleSeq() { return readSeq(8, readDouble); }
        public string[] readStringSeq() { return readSeq(1, readString); }

        // A slice is its type id followed by an int holding the slice's length, so a reader can
        // skip what it does not understand.
        public void startWriteSlice(string typeId, int compactId, bool last)
        {
            writeString(typeId);
            slices_.Push(size_);
            writeInt(0);
        }

        public void endWriteSlice()
        {
            int start = slices_.Pop();
            rewriteInt(start, size_ - start);
        }

        internal void rewriteInt(int at, int v)
        {
            for(int i = 0; i < 4; ++i)
                buf_[at + i] = (byte)(v >> (8 * i));
        }

        public void startReadSlice()
        {
            readString();
            int start = pos_;
            int len = readInt();
            if(len < 4 || start + len > size_)
                throw new Ice.UnmarshalOutOfBoundsException();
            slices_.Push(start + len);
        }

        public void endReadSlice()
        {
            pos_ = slices_.Pop();
        }

        // The type id of the slice at the read position, without consuming it.
        internal string peekSliceTypeId()
        {
            int p = pos_;
            string id = readString();
            pos_ = p;
            return id;
        }

        // A proxy travels as its stringified form; the empty string stands for null.
        public void writeProxy(Ice.ObjectPrx v)
        {
            // Ice instead marshals a proxy as its identity followed by its reference data, so the
            // reading side here must own a communicator to turn the string back into a proxy
            // through stringToProxy.
            writeString(v == null ? "" : v.ToString());
        }

        public Ice.ObjectPrx readProxy()
        {
            string s = readString();
            return s.Length == 0 ? null : communicator_.stringToProxy(s);
        }
    }
}
