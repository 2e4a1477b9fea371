/*
 * Stores three integers, a double and a string as settable properties with no checks; nothing here
 * orders, validates or loads rows, so any caller may overwrite any value at any time.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy_Lev.
/// </summary>
public class DictCopyLev
{
    private int cLId__;
    private int cId__;
    private int orderId__;
    private double musicTime__;
    /// <summary>
    /// Music is the only reference field, so an unset row returns null here rather than an empty
    /// string.
    /// </summary>
    private string music__;

    public int CLId
    {
        set { cLId__ = value; }
        get { return cLId__; }
    }
    public int CId
    {
        set { cId__ = value; }
        get { return cId__; }
    }
    public int OrderId
    {
        set { orderId__ = value; }
        get { return orderId__; }
    }
    public double MusicTime
    {
        set { musicTime__ = value; }
        get { return musicTime__; }
    }
    public string Music
    {
        set { music__ = value; }
        get { return music__; }
    }
}
}
