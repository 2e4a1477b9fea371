/*
 * Keeps the client's list of the player's tasks: each UITask joins one InstPlayerTask row with the
 * title, description, level limit, rewards and targets DictTaskDataBlo gives for its id. Held
 * tasks live in two StaticData tables keyed by taskId, dailyTaskList_Handle for MRRW tasks and
 * taskList_Handle for the rest. AskTaskList fetches the list again and hands the converted reply
 * to StaticData.InitPlayerTasks, while SetTaskData merges rows into the tables.
 */
using UnityEngine;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>
    /// One task of the player: state 0 under way, 1 done with its reward to get, 3 rewarded.
    /// </summary>
    public class UITask
    {
        public int taskId;
        public string taskName;
        public string taskDesc;
        public int taskType;
        public int taskReqLevel;
        public List<DictTaskReward> taskReqRewards;
        public List<DictTaskTarget> taskReqTargets;
        public bool canShowTask;
        /// <summary>
        /// Copied from InstPlayerTask.TaskState and replaced by SetTaskData; curValue is the
        /// progress that HaveDailyMissionCanGetReward compares with each target's ValNum.
        /// </summary>
        public int state;
        public int curValue;

        public UITask()
        {
        }

        /// <summary>
        /// Daily tasks (type MRRW) are the ones shown.
        /// </summary>
        public UITask(InstPlayerTask task)
        {
            taskId = task.TaskId;
            taskType = task.TTId;
            state = task.TaskState;
            curValue = task.CurValNum;
            taskName = DictTaskDataBlo.GetTaskTitleById(taskId);
            taskDesc = DictTaskDataBlo.GetTaskDescById(taskId);
            taskReqLevel = DictTaskDataBlo.GetTaskLevelLimit(taskId);
            taskReqRewards = DictTaskDataBlo.GetTaskRewardsById(taskId);
            taskReqTargets = DictTaskDataBlo.GetTaskTargetsById(taskId);
            canShowTask = taskType == (int)DictTaskClassifyEnum.MRRW;
        }

        public static UITask GetPlayerTaskByTaskId(int taskId)
        {
            // The daily table is checked first, so if an id were in both, the daily entry would
            // win; null means neither table holds it.
            if (StaticData.dailyTaskList_Handle.ContainsKey(taskId))
                return StaticData.dailyTaskList_Handle[taskId];
            if (StaticData.taskList_Handle.ContainsKey(taskId))
                return StaticData.taskList_Handle[taskId];
            return null;
        }

        /// <summary>
        /// The server's task states: a held task takes its state and progress, another is added.
        /// </summary>
        public static void SetTaskData(List<InstPlayerTask> tasks)
        {
            foreach (InstPlayerTask item in tasks)
            {
                UITask task = GetPlayerTaskByTaskId(item.TaskId);
                // A held task keeps the text, rewards and targets it looked up when it was built;
                // only state and progress come from the row.
                if (task != null)
                {
                    task.state = item.TaskState;
                    task.curValue = item.CurValNum;
                    continue;
                }
                // Because the lookup checked both tables, a new task is added under a taskId
                // neither holds, and a repeat of it later in the same list takes the update path
                // above.
                task = new UITask(item);
                if (task.canShowTask)
                    StaticData.dailyTaskList_Handle.Add(task.taskId, task);
                else
                    StaticData.taskList_Handle.Add(task.taskId, task);
            }
        }

        /// <summary>
        /// Asks the server for the task list again.
        /// </summary>
        public static void AskTaskList(object message)
        {
            NetManager.instance.SendHttp((int)NetUrl.AskTaskList, new Com.Cyvenex.H1.Communication.CSAskTaskList(), AskTaskListCallback, false);
        }

        static void AskTaskListCallback(Packet packet, bool success)
        {
            // On a failed request the held tasks are left untouched.
            if (!success)
                return;
            Com.Cyvenex.H1.Communication.SCAskTaskList sc = (Com.Cyvenex.H1.Communication.SCAskTaskList)packet.Body;
            StaticData.InitPlayerTasks(Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerTasks(sc.playerTask));
        }

        /// <summary>A daily task has reached each of its targets.</summary>
        public static bool HaveDailyMissionCanGetReward
        {
            get
            {
                foreach (UITask task in StaticData.dailyTaskList_Handle)
                {
                    // A task without targets, or with an empty list, never counts; otherwise every
                    // target must be met, so curValue 7 against targets 5 and 10 fails on 10.
                    bool done = task.taskReqTargets != null && task.taskReqTargets.Count > 0;
                    if (done)
                        foreach (DictTaskTarget target in task.taskReqTargets)
                            if (task.curValue < target.ValNum) done = false;
                    if (done) return true;
                }
                return false;
            }
        }
    }
}
