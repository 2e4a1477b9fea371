/*
 * Holds one Dict_Task_Type row as plain settable properties with no checks; TTId shares its name
 * with InstPlayerTask.TTId, which UITask compares with MRRW.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Task_Type.
/// </summary>
public class DictTaskType
{
    private int tTId__;
    private string tTName__;
    private string staticName__;

    public int TTId
    {
        set { tTId__ = value; }
        get { return tTId__; }
    }
    public string TTName
    {
        set { tTName__ = value; }
        get { return tTName__; }
    }
    public string StaticName
    {
        set { staticName__ = value; }
        get { return staticName__; }
    }
}
}
