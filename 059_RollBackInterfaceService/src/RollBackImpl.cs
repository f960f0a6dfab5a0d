/*
 * Implements the rollback interface by reading executable versions: the backed-up client in the
 * "backup" subfolder of the user data folder and the installed client beside the service.
 * startRollBackExe launches the rollback program without waiting and then terminates the current
 * process.
 */
using System;


namespace RollBackInterfaceService

{
    /// <summary>
    /// 提供回滚机制
    /// </summary>
    public class RollBackImpl : IClient.IRollBackInterface,Service.IService
    {
        private static readonly string KDGJ_TMP_BACKUP_NAME = "backup";
        private static readonly string KDGJ_ROLLBACK_EXCUTE_FILE_NAME = "KDGJRollback.exe";
        /// <summary>
        /// 获取历史版本号
        /// </summary>
        public string getHistoryVersion()
        {
            string backupLoc = ApplicationConstants.instance().getKDGJUserDataLocation()+"\\"+KDGJ_TMP_BACKUP_NAME;            
            string backupFile = backupLoc+"\\"+"KdgjClient.exe";
            if (!System.IO.File.Exists(backupFile))
            {
                // Null rather than an exception, so callers can tell that no backup exists.
                return null;
            }
            return VersionChecker.getVersionStrForUser(VersionChecker.getVersionFromFile(backupFile));
        }
        /// <summary>
        /// 获取本地当前版本
        /// </summary>
        public string getLocalVersion()
        {            
            return VersionChecker.getVersionStrForUser(VersionChecker.getLocalVersionStr());
        }
        /// <summary>
        /// 启动回滚
        /// </summary>
        public void startRollBackExe()
        {
            // The relative name is resolved against the current directory; -1 means start without
            // waiting for it to finish.
            ProgramExcutor.excute(KDGJ_ROLLBACK_EXCUTE_FILE_NAME, " -w ", -1);
            // Ends this whole process right after the launch.
            Environment.Exit(0);
        }
        public string GetName()
        {
            return "IRollBackInterface";
        }
    }
}
