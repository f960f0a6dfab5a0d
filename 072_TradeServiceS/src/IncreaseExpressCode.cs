/*
 * Produces the next express tracking code by treating the last five characters of a code as a
 * decimal counter and adding one, keeping the prefix unchanged. One shared instance is created on
 * first access behind a double-checked lock, and GetNext keeps no state between calls.
 */
namespace TradeServiceS
{
    /// <summary>
    /// 在原快递单号的基础累加
    /// 目前只支持起始快官号5位数的可以增量
    /// 
    /// 时间:2013-2-13
    /// </summary>
    public class IncreaseExpressCode : IExpressCode
    {
        /// <summary>
        /// 增量快递获取
        /// </summary>
        private static IncreaseExpressCode instance = null;

        /// <summary>
        /// lockObj
        /// </summary>
        private static object lockObj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        public static IncreaseExpressCode Instance
        {
            get
            {
                // The unlocked check skips the lock once the instance exists; the check inside the
                // lock stops two threads that both saw null from each creating one.
                if (instance == null)   
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new IncreaseExpressCode();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// 构造函数,单列不能外部装配
        /// </summary>
        private IncreaseExpressCode()
        { 
        
        }

        /// <summary>
        /// 获取下一个的快递单号
        /// 目前只支持起始快官号5位数的可以增量
        /// </summary>
        /// <param name="startExpressCode">起始快递单号</param>
        /// <returns>下一个快递单号或空</returns>
        public string GetNext(string startExpressCode)
        {
            
            // A code shorter than five characters has no counter part and yields null.
            if (startExpressCode == null || startExpressCode.Length < 5)
                return null;
            
            string lastNumber = startExpressCode.Substring(startExpressCode.Length - 5, 5);

            int num = 0;
            if (int.TryParse(lastNumber, out num))
            {
                // 99999 is excluded because adding one would need six digits; it, and any tail
                // that does not parse, returns null.
                if (num >= 0 && num < 99999)
                {
                    string firstPart = startExpressCode.Substring(0, startExpressCode.Length - 5);
                    // For "SF00123", the prefix "SF" and 124 padded to "00124" give "SF00124".
                    return firstPart + (num + 1).ToString().PadLeft(5, '0');
                }
                else
                    return null;
            }
            else
                return null;
        }
    }
}
