// Written from Form1's calls: the log and JSON helpers of namespace Utility, which is not in the repo.
namespace Utility
{
    public static class LogHelper
    {
        public static log4net.ILog GetStaticLog()
        {
            return log4net.LogManager.GetLogger("All");
        }
    }

    public static class CommonUtil
    {
        public static string ToJsonString(object obj)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }
    }
}
