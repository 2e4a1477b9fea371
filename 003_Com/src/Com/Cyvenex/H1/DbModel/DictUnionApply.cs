/*
 * Holds one Dict_Union_Apply row as three unchecked get/set properties; UAId is a plain int, so a
 * row never given an id reads 0, and both strings read null.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Union_Apply.
/// </summary>
public class DictUnionApply
{
    private int uAId__;
    private string applyName__;
    private string staticName__;

    public int UAId
    {
        set { uAId__ = value; }
        get { return uAId__; }
    }
    public string ApplyName
    {
        set { applyName__ = value; }
        get { return applyName__; }
    }
    public string StaticName
    {
        set { staticName__ = value; }
        get { return staticName__; }
    }
}
}
