/*
 * Produces the next tracking number in a 13-character sequence made of a two-character prefix, an
 * eight-digit serial, one check digit and a two-character suffix. GetNext keeps the prefix and
 * suffix, adds one to the serial and computes a new check digit from it. One shared object is
 * reached through Instance.
 */
using System;

namespace TradeServiceS
{
    public interface IExpressCode
    {
        /// <summary>
        /// 获取下一个单号
        /// </summary>
        /// <param name="startExpressCode">上一个单号</param>
        /// <returns></returns>
        string GetNext(string startExpressCode);
    }

    /// <summary>
    /// EMS单号生成索引值
    /// Position 13：校验位，校验规则 ：将数字1至8号位分别乘以8、6、4、2、3、5、9、7得出的积进行相加，以和除以11，余数用11剪去，所得差即为校验位（如果余数为1，校验位为0；如果余数为0，校验位为5）
    /// </summary>
    public class EMSExpressCode : IExpressCode
    {
        #region 单例

        static EMSExpressCode instance = null;
        static object lockObj = new object();
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the object exists, and
        /// the inner test stops two threads that both saw null from each building one.
        /// </summary>
        public static EMSExpressCode Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new EMSExpressCode();
                    }
                }

                return instance;
            }
        }

        private EMSExpressCode() { }
        #endregion

        public string GetNext(string startExpressCode)
        {
            // Any input that is not exactly 13 characters, including null, yields null rather than
            // an exception.
            if (startExpressCode == null || startExpressCode.Length != 13)
                return null;

            string start = startExpressCode.Substring(0, 2);
            // The character at index 10, the old check digit, sits between mid and end and is
            // dropped; a new one is computed below.
            string end = startExpressCode.Substring(startExpressCode.Length - 2);
            string mid = startExpressCode.Substring(2, 8);   //取出中间8为数字

            if (!IsNumber(mid))  //如果中间个不为数字，则返回null
            {
                return null;
            }

            string nextMid = (Convert.ToInt32(mid) + 1).ToString().PadLeft(8, '0');

            int bit = 0;  //校验位
            int bit1 = Convert.ToInt32(nextMid.Substring(0, 1));
            int bit2 = Convert.ToInt32(nextMid.Substring(1, 1));
            int bit3 = Convert.ToInt32(nextMid.Substring(2, 1));
            int bit4 = Convert.ToInt32(nextMid.Substring(3, 1));
            int bit5 = Convert.ToInt32(nextMid.Substring(4, 1));
            int bit6 = Convert.ToInt32(nextMid.Substring(5, 1));
            int bit7 = Convert.ToInt32(nextMid.Substring(6, 1));
            int bit8 = Convert.ToInt32(nextMid.Substring(7, 1));

            // Example: serial 00000001 gives sum 1*7 = 7, remainder 7 and last 4, so the check
            // digit is 4.
            int sum = bit1 * 8 + bit2 * 6 + bit3 * 4 + bit4 * 2 + bit5 * 3 + bit6 * 5 + bit7 * 9 + bit8 * 7;
            int rem = sum % 11;
            int last = 11 - rem;
            // last ranges from 1 to 11 because rem ranges from 0 to 10; the two values that are
            // not single digits map to 0 (remainder 1) and 5 (remainder 0).
            if (last == 10)
                bit = 0;
            else if (last == 11)
                bit = 5;
            else
                bit = last;

            return start + nextMid + bit.ToString() + end;
        }

        private bool IsNumber(string str)
        {
            foreach (char c in str)
            {
                if (!char.IsNumber(c))
                    return false;
            }

            return true;
        }

        private bool IsLetter(string str)
        {
            foreach (char c in str)
            {
                if (char.IsLetter(c))
                    return false;
            }

            return true;
        }
    }

}
