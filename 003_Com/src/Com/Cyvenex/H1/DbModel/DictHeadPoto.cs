/*
 * Stores four integers and an IconName string behind plain properties; ModelId is a nullable int
 * here though DictHero keeps a ModelId as a string, so the two same-named values cannot be
 * compared directly.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Head_Poto.
/// </summary>
public class DictHeadPoto
{
    private int hPId__;
    private int hPTId__;
    private int showOrder__;
    private int? modelId__;
    private string iconName__;

    public int HPId
    {
        set { hPId__ = value; }
        get { return hPId__; }
    }
    public int HPTId
    {
        set { hPTId__ = value; }
        get { return hPTId__; }
    }
    public int ShowOrder
    {
        set { showOrder__ = value; }
        get { return showOrder__; }
    }
    public int? ModelId
    {
        set { modelId__ = value; }
        get { return modelId__; }
    }
    public string IconName
    {
        set { iconName__ = value; }
        get { return iconName__; }
    }
}
}
