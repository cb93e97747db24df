// Stand-in for the client of the central platform (中台), a separate server that takes the queued
// rows of the Task table and pushes them on to other systems; that server is not part of this code.
// Starting a task hands nothing on: the task stays queued in Task for the platform to pick up.
namespace Torvoza.Central
{
    public static class CentralAPI
    {
        /// <summary>
        /// 启动中台任务
        /// </summary>
        public static void ExecuteTask(int taskId)
        {
        }
    }
}
