/*
 * Keeps five integers for one star entry, StarId with StarUpCost, ExpMax, LevelUpCost and
 * ReturnSp, all plain properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Star.
/// </summary>
public class DictStar
{
    private int starId__;
    private int starUpCost__;
    /// <summary>
    /// None of these values is bounded, so zero or negative costs and a zero ExpMax are stored as
    /// given.
    /// </summary>
    private int expMax__;
    private int levelUpCost__;
    private int returnSp__;

    public int StarId
    {
        set { starId__ = value; }
        get { return starId__; }
    }
    public int StarUpCost
    {
        set { starUpCost__ = value; }
        get { return starUpCost__; }
    }
    public int ExpMax
    {
        set { expMax__ = value; }
        get { return expMax__; }
    }
    public int LevelUpCost
    {
        set { levelUpCost__ = value; }
        get { return levelUpCost__; }
    }
    public int ReturnSp
    {
        set { returnSp__ = value; }
        get { return returnSp__; }
    }
}
}
