/*
 * Stores a row of mostly nullable integers plus a name string; most property names here start with
 * a lower-case letter, unlike MId.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Mineral.
/// </summary>
public class DictMineral
{
    private int mId__;
    /// <summary>
    /// mineralDefenderCount is nullable, so a count never set reads null rather than 0.
    /// </summary>
    private int? mineralDefenderCount__;
    /// <summary>
    /// resource1 to resource5 are five separate nullable fields rather than a collection, so code
    /// that walks them must name each property; an unset one reads null.
    /// </summary>
    private int? resource1__;
    private int? resource2__;
    private int? resource3__;
    private int? resource4__;
    private int? resource5__;
    private int? itemId__;
    private string name__;

    public int MId
    {
        set { mId__ = value; }
        get { return mId__; }
    }
    public int? mineralDefenderCount
    {
        set { mineralDefenderCount__ = value; }
        get { return mineralDefenderCount__; }
    }
    public int? resource1
    {
        set { resource1__ = value; }
        get { return resource1__; }
    }
    public int? resource2
    {
        set { resource2__ = value; }
        get { return resource2__; }
    }
    public int? resource3
    {
        set { resource3__ = value; }
        get { return resource3__; }
    }
    public int? resource4
    {
        set { resource4__ = value; }
        get { return resource4__; }
    }
    public int? resource5
    {
        set { resource5__ = value; }
        get { return resource5__; }
    }
    public int? itemId
    {
        set { itemId__ = value; }
        get { return itemId__; }
    }
    public string name
    {
        set { name__ = value; }
        get { return name__; }
    }
}
}
