/*
 * Holds one sample value of every shape this class declares and fills them all from a single
 * static routine. The shapes are a scalar of each type (byte, short, int, long, DateTime, bool,
 * string, float, double), an array and a List<T> of each, plus a list and an array of BossInfo.
 * Every property is a plain get/set over its own private backing field, with no validation or
 * copying. Callers therefore share the very array and list instances the model stores.
 * InitTestData overwrites every property of a given instance with fixed values, current-time
 * stamps and deliberate null slots.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
namespace PriteLio
{
    /// <summary>
    /// Until InitTestData runs, each property keeps its type default. Value types start at zero,
    /// false or DateTime.MinValue, and the string, array and list properties start as null.
    /// </summary>
    public class SerializationTestModel
    {
        private byte paramByteBack;

        /// <summary>
        /// Like every property below, this reads and writes the backing field directly, so any
        /// value of the declared type is accepted unchanged.
        /// </summary>
        public byte paramByte
        {
            get
            {
                return paramByteBack;
            }
            set
            {
                paramByteBack = value;
            }
        }
        private short paramShortBack;

        public short paramShort
        {
            get
            {
                return paramShortBack;
            }
            set
            {
                paramShortBack = value;
            }
        }

        private int paramIntBack;

        public int paramInt
        {
            get
            {
                return paramIntBack;
            }
            set
            {
                paramIntBack = value;
            }
        }
        private long paramLongBack;

        public long paramLong
        {
            get
            {
                return paramLongBack;
            }
            set
            {
                paramLongBack = value;
            }
        }
        private DateTime paramDateTimeBack;

        /// <summary>
        /// An unset instance reports DateTime.MinValue here.
        /// </summary>
        public DateTime paramDateTime
        {
            get
            {
                return paramDateTimeBack;
            }
            set
            {
                paramDateTimeBack = value;
            }
        }
        private bool paramBoolBack;

        public bool paramBool
        {
            get
            {
                return paramBoolBack;
            }
            set
            {
                paramBoolBack = value;
            }
        }
        private string paramStringBack;

        /// <summary>
        /// Null until assigned, and the setter accepts null.
        /// </summary>
        public string paramString
        {
            get
            {
                return paramStringBack;
            }
            set
            {
                paramStringBack = value;
            }
        }
        private float paramFloatBack;

        public float paramFloat
        {
            get
            {
                return paramFloatBack;
            }
            set
            {
                paramFloatBack = value;
            }
        }
        private double paramDoubleBack;
        public double paramDouble
        {
            get
            {
                return paramDoubleBack;
            }
            set
            {
                paramDoubleBack = value;
            }
        }
        private byte[] arrayByteBack;

        /// <summary>
        /// The getter returns the stored array itself, so writing to its elements after assignment
        /// changes what the model holds. Every array property below behaves the same way.
        /// </summary>
        public byte[] arrayByte
        {
            get
            {
                return arrayByteBack;
            }
            set
            {
                arrayByteBack = value;
            }
        }
        private short[] arrayShortBack;

        public short[] arrayShort
        {
            get
            {
                return arrayShortBack;
            }
            set
            {
                arrayShortBack = value;
            }
        }
        private int[] arrayIntBack;

        public int[] arrayInt
        {
            get
            {
                return arrayIntBack;
            }
            set
            {
                arrayIntBack = value;
            }
        }
        private long[] arrayLongBack;

        public long[] arrayLong
        {
            get
            {
                return arrayLongBack;
            }
            set
            {
                arrayLongBack = value;
            }
        }
        private DateTime[] arrayDateTimeBack;
        public DateTime[] arrayDateTime
        {
            get
            {
                return arrayDateTimeBack;
            }
            set
            {
                arrayDateTimeBack = value;
            }
        }
        private bool[] arrayBoolBack;

        public bool[] arrayBool
        {
            get
            {
                return arrayBoolBack;
            }
            set
            {
                arrayBoolBack = value;
            }
        }
        private string[] arrayStringBack;

        public string[] arrayString
        {
            get
            {
                return arrayStringBack;
            }
            set
            {
                arrayStringBack = value;
            }
        }
        private float[] arrayFloatBack;

        public float[] arrayFloat
        {
            get
            {
                return arrayFloatBack;
            }
            set
            {
                arrayFloatBack = value;
            }
        }
        private double[] arrayDoubleBack;

        public double[] arrayDouble
        {
            get
            {
                return arrayDoubleBack;
            }
            set
            {
                arrayDoubleBack = value;
            }
        }
        private List<byte> listByteBack;

        /// <summary>
        /// Stores the list reference as given, so adds or removes made by the caller later are
        /// visible through the model. Every list property below behaves the same way.
        /// </summary>
        public List<byte> listByte
        {
            get
            {
                return listByteBack;
            }
            set
            {
                listByteBack = value;
            }
        }
        private List<short> listShortBack;

        public List<short> listShort
        {
            get
            {
                return listShortBack;
            }
            set
            {
                listShortBack = value;
            }
        }
        private List<int> listIntBack;

        public List<int> listInt
        {
            get
            {
                return listIntBack;
            }
            set
            {
                listIntBack = value;
            }
        }
        private List<long> listLongBack;

        public List<long> listLong
        {
            get
            {
                return listLongBack;
            }
            set
            {
                listLongBack = value;
            }
        }
        private List<DateTime> listDateTimeBack;

        public List<DateTime> listDateTime
        {
            get
            {
                return listDateTimeBack;
            }
            set
            {
                listDateTimeBack = value;
            }
        }
        private List<bool> listBoolBack;

        public List<bool> listBool
        {
            get
            {
                return listBoolBack;
            }
            set
            {
                listBoolBack = value;
            }
        }
        private List<string> listStringBack;
        public List<string> listString
        {
            get
            {
                return listStringBack;
            }
            set
            {
                listStringBack = value;
            }
        }
        private List<float> listFloatBack;
        public List<float> listFloat
        {
            get
            {
                return listFloatBack;
            }
            set
            {
                listFloatBack = value;
            }
        }

        private List<double> listDoubleBack;
        public List<double> listDouble
        {
            get
            {
                return listDoubleBack;
            }
            set
            {
                listDoubleBack = value;
            }
        }
        private List<BossInfo> selfListBack;
        /// <summary>
        /// Elements are BossInfo objects from PriteLio.DbModel, and entries may be null.
        /// </summary>
        public List<BossInfo> selfList
        {
            get
            {
                return selfListBack;
            }
            set
            {
                selfListBack = value;
            }
        }
        private BossInfo[] selfArrayBack;
        /// <summary>
        /// Array slots that were never assigned stay null, as InitTestData leaves most of them.
        /// </summary>
        public BossInfo[] selfArray
        {
            get
            {
                return selfArrayBack;
            }
            set
            {
                selfArrayBack = value;
            }
        }
        /// <summary>
        /// Needs a non-null model, because a null argument throws NullReferenceException at the
        /// first assignment. It replaces every array and list with a new instance rather than
        /// editing existing ones. The DateTime values come from the clock, so two calls never yield
        /// identical data.
        /// </summary>
        public static void InitTestData(SerializationTestModel model)
        {
            // Integer constants 100 through 103 fit byte (0 to 255) and short, so they convert
            // implicitly without casts.
            model.paramByte = 100;
            model.paramShort = 101;
            model.paramInt = 102;
            model.paramLong = 103;
            // DateTime.Now gives local time. Shifting it by one day makes this value differ from
            // the default and from the unshifted stamps below.
            model.paramDateTime = DateTime.Now.AddDays(1.0);
            model.paramBool = true;
            // Math.PI uses full double precision, roughly 15 to 17 significant digits, so any
            // narrowing of it would show up as a changed value.
            model.paramDouble = Math.PI;
            // 100.01 is not exactly representable as a float. Printing or widening it to double
            // therefore shows extra digits, such as 100.01000213623047.
            model.paramFloat = 100.01F;
            model.paramString = "Hello Test";
            model.arrayByte = new byte[2];
            model.arrayByte[0] = 1;
            model.arrayByte[1] = 2;

            model.arrayShort = new short[2];
            // 23451 stays under short.MaxValue (32767), and both elements are well away from zero.
            model.arrayShort[0] = 12345;
            model.arrayShort[1] = 23451;

            model.arrayInt = new int[2];
            model.arrayInt[0] = 12345698;
            model.arrayInt[1] = 321456;

            model.arrayLong = new long[2];
            // 1234567890123 exceeds int.MaxValue (2147483647), so only a 64-bit field can hold it.
            model.arrayLong[0] = 1234567890123;
            model.arrayLong[1] = 2;

            model.arrayDateTime = new DateTime[2];
            // Two separate DateTime.Now reads, so the elements differ by one day plus the ticks
            // that pass between the calls.
            model.arrayDateTime[0] = DateTime.Now.AddDays(1.0);
            model.arrayDateTime[1] = DateTime.Now;

            model.arrayBool = new bool[2];
            model.arrayBool[0] = true;
            model.arrayBool[1] = false;

            model.arrayDouble = new double[2];
            // Both fractional values are inexact in binary. 1000000000.001 has 13 significant
            // digits, within double precision but near where float would lose the fraction.
            model.arrayDouble[0] = 1000000000.001;
            // Math.Log10(1.0) is exactly 0.0, so the array carries a zero element.
            model.arrayDouble[1] = Math.Log10(1.0);

            model.arrayFloat = new float[2];
            // A float holds about 7 significant digits, so 100000.9F is stored as the nearest
            // float, roughly 100000.8984375, not 100000.9.
            model.arrayFloat[0] = 100000.9F;
            model.arrayFloat[1] = 11.001F;

            // Length 4 with only indices 0 and 3 set. Elements 1 and 2 stay null, so the array
            // mixes null and non-null strings.
            model.arrayString = new string[4];
            model.arrayString[0] = "Hello Test1";
            model.arrayString[3] = "Hello Test2";

            // Each list repeats the values of the matching array in the same order. The list and
            // array forms of a type hold equal data, apart from fresh DateTime reads and the null
            // string slots.
            model.listByte = new List<byte>();
            model.listByte.Add(1);
            model.listByte.Add(2);

            model.listShort = new List<short>();
            model.listShort.Add(12345);
            model.listShort.Add(23451);

            model.listInt = new List<int>();
            model.listInt.Add(12345698);
            model.listInt.Add(321456);

            model.listLong = new List<long>();
            model.listLong.Add(1234567890123);
            model.listLong.Add(2);

            model.listDateTime = new List<DateTime>();
            // A new clock read, so these stamps are not equal to the ones stored in arrayDateTime.
            model.listDateTime.Add(DateTime.Now.AddDays(1.0));
            model.listDateTime.Add(DateTime.Now);

            model.listBool = new List<bool>();
            model.listBool.Add(true);
            model.listBool.Add(false);

            model.listDouble = new List<double>();
            model.listDouble.Add(1000000000.001);
            model.listDouble.Add(Math.Log10(1.0));

            model.listFloat = new List<float>();
            model.listFloat.Add(100000.9F);
            model.listFloat.Add(11.001F);

            // Unlike arrayString, this list has exactly two elements and no null entries.
            model.listString = new List<string>();
            model.listString.Add("Hello Test1");
            model.listString.Add("Hello Test2");

            // The list holds a single default-constructed BossInfo, whose contents depend only on
            // that type's constructor.
            model.selfList = new List<BossInfo>();
            model.selfList.Add(new BossInfo());

            // Length 5 with only index 0 filled. Indices 1 through 4 remain null, so the array has
            // one object followed by four null slots.
            model.selfArray = new BossInfo[5];
            model.selfArray[0] = new BossInfo();
        }
    }
}
