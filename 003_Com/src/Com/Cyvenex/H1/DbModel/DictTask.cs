/*
 * Stores one task's ids, order, level limit and text in plain properties with no checks or derived
 * values.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Task.
/// </summary>
public class DictTask
{
    private int taskId__;
    private int tTId__;
    private string taskName__;
    /// <summary>
    /// IsVIPTask is a string, not a bool, so callers must compare its text; it reads null until
    /// set.
    /// </summary>
    private string isVIPTask__;
    private int orderNum__;
    /// <summary>
    /// PreTaskId is a plain int defaulting to 0, and nothing here checks it against TaskId.
    /// </summary>
    private int preTaskId__;
    private int limitPlayerlevel__;
    private string taskDesc__;

    public int TaskId
    {
        set { taskId__ = value; }
        get { return taskId__; }
    }
    public int TTId
    {
        set { tTId__ = value; }
        get { return tTId__; }
    }
    public string TaskName
    {
        set { taskName__ = value; }
        get { return taskName__; }
    }
    public string IsVIPTask
    {
        set { isVIPTask__ = value; }
        get { return isVIPTask__; }
    }
    public int OrderNum
    {
        set { orderNum__ = value; }
        get { return orderNum__; }
    }
    public int PreTaskId
    {
        set { preTaskId__ = value; }
        get { return preTaskId__; }
    }
    public int LimitPlayerlevel
    {
        set { limitPlayerlevel__ = value; }
        get { return limitPlayerlevel__; }
    }
    public string TaskDesc
    {
        set { taskDesc__ = value; }
        get { return taskDesc__; }
    }
}
}
