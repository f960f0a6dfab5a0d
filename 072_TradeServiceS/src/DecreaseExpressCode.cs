/*
 * Produces the express code that comes before a given one. The last five characters are read as a
 * number, reduced by one and padded back to five digits behind the unchanged prefix. One shared
 * instance is handed out through a lazily created property guarded by a lock.
 */
namespace TradeServiceS
{
    /// <summary>
    /// 往下顺增快递号
    /// </summary>
    public class DecreaseExpressCode:IExpressCode
    {
        private static DecreaseExpressCode instance = null;
        private static object lockObj = new object();

        /// <summary>
        /// 构造方法
        /// </summary>
        private DecreaseExpressCode()
        {

        }

        /// <summary>
        /// 获取单例
        /// </summary>
        public static DecreaseExpressCode Instance
        {           
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        // This second null check runs inside the lock, so two threads that both
                        // passed the outer check cannot each create an instance.
                        if (instance == null)
                            instance = new DecreaseExpressCode();
                    }
                }
                return instance;
            }
        }

        #region IExpressCode 成员
        /// <summary>
        /// 获取快递号
        /// 优化方式：数字部分左侧补0截取最后5位
        /// </summary>
        /// <param name="startExpressCode"></param>
        /// <returns></returns>
        public string GetNext(string startExpressCode)
        {
            if (startExpressCode == null || startExpressCode.Length < 5)
                return null;

            string numStr = startExpressCode.Substring(startExpressCode.Length - 5, 5);
            int num = 0;
            if (int.TryParse(numStr, out num))
            {
                // For example, "SF00100" splits into prefix "SF" and 100, giving "SF00099". A
                // suffix of "00000" or a negative one such as "-0001" returns null.
                if (num > 0 && num <= 99999)
                {
                    string retCode = startExpressCode.Substring(0, startExpressCode.Length - 5);
                    return (retCode + (num - 1).ToString().PadLeft(5, '0'));
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
