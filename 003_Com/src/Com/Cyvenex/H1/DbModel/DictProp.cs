/*
 * Pairs an integer PropId with a string TypeName, both stored and returned unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Prop.
/// </summary>
public class DictProp
{
    private int propId__;
    private string typeName__;

    public int PropId
    {
        set { propId__ = value; }
        get { return propId__; }
    }
    public string TypeName
    {
        set { typeName__ = value; }
        get { return typeName__; }
    }
}
}
