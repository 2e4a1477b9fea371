/*
 * Stores four values whose properties start with a lower-case letter, unlike most other row types
 * here; costRuby and odds are nullable and read null until set.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Gold_Finger.
/// </summary>
public class DictGoldFinger
{
    private int gFId__;
    private int useNum__;
    private int? costRuby__;
    private double? odds__;

    public int gFId
    {
        set { gFId__ = value; }
        get { return gFId__; }
    }
    public int useNum
    {
        set { useNum__ = value; }
        get { return useNum__; }
    }
    public int? costRuby
    {
        set { costRuby__ = value; }
        get { return costRuby__; }
    }
    public double? odds
    {
        set { odds__ = value; }
        get { return odds__; }
    }
}
}
