/*
 * Keeps a HeroId and StarId with three double values, STRG, AGIG and INTG, under its own HStarId;
 * all are plain properties with no derived totals.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Star.
/// </summary>
public class DictHeroStar
{
    private int hStarId__;
    private int heroId__;
    private int starId__;
    /// <summary>
    /// The three doubles default to 0.0 and accept any value, including negatives.
    /// </summary>
    private double sTRG__;
    private double aGIG__;
    private double iNTG__;

    public int HStarId
    {
        set { hStarId__ = value; }
        get { return hStarId__; }
    }
    public int HeroId
    {
        set { heroId__ = value; }
        get { return heroId__; }
    }
    public int StarId
    {
        set { starId__ = value; }
        get { return starId__; }
    }
    public double STRG
    {
        set { sTRG__ = value; }
        get { return sTRG__; }
    }
    public double AGIG
    {
        set { aGIG__ = value; }
        get { return aGIG__; }
    }
    public double INTG
    {
        set { iNTG__ = value; }
        get { return iNTG__; }
    }
}
}
