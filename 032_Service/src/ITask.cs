namespace Service
{
    /// <summary>
    /// 后台任务
    /// </summary>
    public interface ITask
    {
        /// <summary>
        /// 任务名
        /// </summary>
        /// <returns></returns>
        string GetTaskName();

        /// <summary>
        /// 执行一次任务
        /// </summary>
        void RunTask();

        /// <summary>
        /// 任务执行间隔
        /// </summary>
        /// <returns></returns>
        int GetTaskInterval();

    }
}
