/*
 * Pairs an HQId with an integer HQExp, both plain settable properties with no bounds.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Quality.
/// </summary>
public class DictHeroQuality
{
    private int hQId__;
    private int hQExp__;

    public int HQId
    {
        set { hQId__ = value; }
        get { return hQId__; }
    }
    public int HQExp
    {
        set { hQExp__ = value; }
        get { return hQExp__; }
    }
}
}
