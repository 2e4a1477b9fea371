/*
 * Reads single task fields through DictTaskDao.GetModel and reads a task's rewards and targets
 * through their Daos, filtering on TaskId.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    /// <summary>
    /// Task texts, level limit, rewards and targets by task id; an unknown task gives empty text,
    /// 0 and empty lists.
    /// </summary>
    public class DictTaskDataBlo
    {
        /// <summary>
        /// Each getter looks the task up on its own, so reading the title, text and limit makes
        /// three GetModel calls.
        /// </summary>
        public static string GetTaskTitleById(int taskId)
        {
            DictTask task = DictTaskDao.GetModel(taskId);
            return task == null ? string.Empty : task.TaskName;
        }

        public static string GetTaskDescById(int taskId)
        {
            DictTask task = DictTaskDao.GetModel(taskId);
            return task == null ? string.Empty : task.TaskDesc;
        }

        public static int GetTaskLevelLimit(int taskId)
        {
            DictTask task = DictTaskDao.GetModel(taskId);
            return task == null ? 0 : task.LimitPlayerlevel;
        }

        public static List<DictTaskReward> GetTaskRewardsById(int taskId)
        {
            // Task 12 gives the condition TaskId=12 with rewards ordered by TRId; the cast throws
            // if the Dao returns an IList that is not a List.
            return (List<DictTaskReward>) DictTaskRewardDao.GetList("TaskId=" + taskId, "TRId");
        }

        public static List<DictTaskTarget> GetTaskTargetsById(int taskId)
        {
            return (List<DictTaskTarget>) DictTaskTargetDao.GetList("TaskId=" + taskId, "TTarId");
        }
    }
}
