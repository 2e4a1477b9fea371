/*
 * Holds one Dict_UserGuide row as unchecked get/set properties; UGId is the id DictUserGuideLimit
 * rows carry under the same name, and OrderNum is a plain int that reads 0 when never set.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_UserGuide.
/// </summary>
public class DictUserGuide
{
    private int uGId__;
    private string name__;
    private string type__;
    private int orderNum__;

    public int UGId
    {
        set { uGId__ = value; }
        get { return uGId__; }
    }
    public string Name
    {
        set { name__ = value; }
        get { return name__; }
    }
    public string Type
    {
        set { type__ = value; }
        get { return type__; }
    }
    public int OrderNum
    {
        set { orderNum__ = value; }
        get { return orderNum__; }
    }
}
}
