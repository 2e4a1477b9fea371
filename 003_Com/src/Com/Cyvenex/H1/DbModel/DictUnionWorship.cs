/*
 * Holds one Dict_Union_Worship row as unchecked get/set properties; UWId is the number
 * DictUnionWorshipNeed rows carry under the same name, and nothing here limits how many of them
 * share one.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Union_Worship.
/// </summary>
public class DictUnionWorship
{
    private int uWId__;
    private string worshipName__;
    private string staticName__;

    public int UWId
    {
        set { uWId__ = value; }
        get { return uWId__; }
    }
    public string WorshipName
    {
        set { worshipName__ = value; }
        get { return worshipName__; }
    }
    public string StaticName
    {
        set { staticName__ = value; }
        get { return staticName__; }
    }
}
}
