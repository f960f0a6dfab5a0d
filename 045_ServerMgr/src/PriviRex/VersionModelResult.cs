using System;
using System.Collections.Generic;

namespace PriviRex
{
    /// <summary>
    /// 最近一次版本查询的结果
    /// </summary>
    public static class VersionModelResult
    {
        public static long tarVersion;
        public static string downUrl;
        public static string fileName;
        public static DateTime upTime;
        public static List<Module> modules;
    }

    /// <summary>
    /// 下载状态
    /// </summary>
    public static class FileInfoModel
    {
        public static bool IsRecvComplete;
    }

    /// <summary>
    /// 升级包带来的服务模块（加入 ModuleCfg.xml 的 DirectLoadModule）
    /// </summary>
    public class Module
    {
        public string className;
        public string name;
        public string remark;
        public string dllName;
    }

    /// <summary>
    /// 执行 update.sql 的数据库（Config/dbconf.xml 的第一个 ServerDB）
    /// </summary>
    public class DBConfig
    {
        public string ConnectionString;
    }
}
