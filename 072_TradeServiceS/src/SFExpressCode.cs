/*
 * Computes the next 12-digit express code after a given one: the first 11 digits are read as a
 * number and incremented, and the 12th digit is derived from the start code's own last digit plus
 * an offset. The offset is picked from the new 11-digit prefix. If its last digit is not 9 the
 * offset is always 9; otherwise a cascade inspects earlier digits from right to left. One shared
 * instance serves all callers through a lazily created, lock-guarded singleton.
 */
using System;

namespace TradeServiceS
{
    /// <summary>
    /// 顺丰单号是12位的数字，根据起始单号计算下一个单号（前11位递增，末位为校验位）
    /// </summary>
    public class SFExpressCode : IExpressCode
    {

        private static SFExpressCode instance = null;
        private static object lockObj = new object();
        public static SFExpressCode Instance
        {
            get
            {

                // The check runs again inside the lock, so two threads racing past the first null
                // check still end up with a single instance.
                if (instance == null)
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new SFExpressCode();
                    }
                return instance;
            }
        }

        /// <summary>
        /// A private constructor forces all use through Instance.
        /// </summary>
        private SFExpressCode()
        { }

        /// <summary>
        /// Returns null for a null argument, a length other than 12, a non-numeric character, or a
        /// prefix whose digits 4 through 11 are all 9. For "123456789015", the prefix 12345678901
        /// becomes 12345678902, k is 5, the last prefix digit 2 is not 9, and 5+9=14 gives the
        /// check digit 4, so the result is "123456789024".
        /// </summary>
        public string GetNext(string startExpressCode)
        {
            if (startExpressCode == null
                || startExpressCode.Length != 12)
                return null;

            if (!IsNumber(startExpressCode))
                return null;

            // PadLeft restores leading zeros that long.Parse drops. For example, "00000000008" + 1
            // becomes "9", which is padded back to "00000000009".
            string tmpCode = (long.Parse(startExpressCode.Substring(0, 11)) + 1).ToString().PadLeft(11, '0');

            string ret = string.Empty, mod = string.Empty;
            // k is the start code's own 12th digit, not a digit of the new prefix. Each branch
            // adds an offset to k.
            int k = int.Parse(startExpressCode.Substring(11, 1));
            int lastCode, x10, x9, x8, x7, x6, x5, x4;

            x4 = Convert.ToInt32(tmpCode.Substring(3, 1));
            x5 = Convert.ToInt32(tmpCode.Substring(4, 1));
            x6 = Convert.ToInt32(tmpCode.Substring(5, 1));
            x7 = Convert.ToInt32(tmpCode.Substring(6, 1));
            x8 = Convert.ToInt32(tmpCode.Substring(7, 1));
            x9 = Convert.ToInt32(tmpCode.Substring(8, 1));
            x10 = Convert.ToInt32(tmpCode.Substring(9, 1));
            lastCode = Convert.ToInt32(tmpCode.Substring(10, 1));

            // Each branch keeps only the last character of k plus the offset, which is that sum
            // modulo 10. For prefix "00000000009" with k=5, the 11th digit is 9 and x10 is 0, so
            // 5+6=11 and the appended digit is 1.
            if (lastCode != 9)
            {
                mod = (k + 9).ToString();
                ret = tmpCode + mod.Substring(mod.Length - 1, 1);
            }
            else
            {
                if (x10 == 0 || x10 == 1 || x10 == 2 || x10 == 4 || x10 == 5 || x10 == 7 || x10 == 8)
                {
                    mod = (k + 6).ToString();
                    ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                }
                else if (x10 == 3 || x10 == 6)
                {
                    mod = (k + 5).ToString();
                    ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                }
                else
                {
                    // This is reached only when x10 is 9. An x9 of 9 matches neither of the first
                    // two tests and falls through to the x8 tests, and an x8 of 9 falls through to
                    // the x7 tests.
                    if (x9 == 0 || x9 == 2 || x9 == 4 || x9 == 6 || x9 == 8)
                    {
                        mod = (k + 3).ToString();
                        ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                    }
                    else if (x9 == 1 || x9 == 3 || x9 == 5 || x9 == 7)
                    {
                        mod = (k + 2).ToString();
                        ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                    }
                    else if (x8 == 0 || x8 == 3 || x8 == 6)
                    {
                        mod = k.ToString();
                        ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                    }
                    else if (x8 == 1 || x8 == 2 || x8 == 4 || x8 == 5 || x8 == 7 || x8 == 8)
                    {
                        mod = (k + 9).ToString();
                        ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                    }
                    else if (x7 == 0)
                    {
                        mod = (k + 7).ToString();
                        ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                    }
                    else if (x7 != 0 && x7 != 9)
                    {
                        mod = (k + 6).ToString();
                        ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                    }
                    else
                    {
                        if (x6 != 9)
                        {
                            mod = (k + 3).ToString();
                            ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                        }
                        else
                        {
                            if (x5 == 0 || x5 == 1 || x5 == 2 || x5 == 4 || x5 == 5 || x5 == 7 || x5 == 8)
                            {
                                mod = (k + 9).ToString();
                                ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                            }
                            else if (x5 == 3 || x5 == 6)
                            {
                                mod = (k + 8).ToString();
                                ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                            }
                            else
                            {
                                if (x4 == 0 || x4 == 2 || x4 == 4 || x4 == 6 || x4 == 8)
                                {
                                    mod = (k + 5).ToString();
                                    ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                                }
                                else if (x4 == 1 || x4 == 3 || x4 == 5 || x4 == 7)
                                {
                                    mod = (k + 4).ToString();
                                    ret = tmpCode + mod.Substring(mod.Length - 1, 1);
                                }
                                else
                                {
                                    // When every digit from x4 through the 11th is 9, no offset is
                                    // defined, and null is returned, the same as for invalid
                                    // input.
                                    return null;
                                }
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Char.IsNumber accepts any Unicode numeric character. An empty string returns true, but
        /// the length check in GetNext has already excluded it.
        /// </summary>
        private bool IsNumber(string str)
        {
            foreach (Char c in str)
            {
                if (!Char.IsNumber(c))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
