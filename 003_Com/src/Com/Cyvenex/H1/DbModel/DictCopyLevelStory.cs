/*
 * Holds three integers behind plain get/set properties; CLId shares its name with
 * DictCopyLev.CLId, but nothing here enforces a match between them.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy_Level_Story.
/// </summary>
public class DictCopyLevelStory
{
    private int cLSId__;
    private int cLId__;
    private int orderNum__;

    public int CLSId
    {
        set { cLSId__ = value; }
        get { return cLSId__; }
    }
    public int CLId
    {
        set { cLId__ = value; }
        get { return cLId__; }
    }
    public int OrderNum
    {
        set { orderNum__ = value; }
        get { return orderNum__; }
    }
}
}
