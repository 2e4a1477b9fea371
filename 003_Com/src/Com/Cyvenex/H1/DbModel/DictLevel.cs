/*
 * Holds five integers for one level as plain properties; LevelExp and NextLevelExp are stored
 * independently and are never compared or derived from each other here.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Level.
/// </summary>
public class DictLevel
{
    private int levelId__;
    /// <summary>
    /// LevelLimited and HeroLevelLimited are separate unbounded ints.
    /// </summary>
    private int levelLimited__;
    private int heroLevelLimited__;
    private int levelExp__;
    private int nextLevelExp__;

    public int LevelId
    {
        set { levelId__ = value; }
        get { return levelId__; }
    }
    public int LevelLimited
    {
        set { levelLimited__ = value; }
        get { return levelLimited__; }
    }
    public int HeroLevelLimited
    {
        set { heroLevelLimited__ = value; }
        get { return heroLevelLimited__; }
    }
    public int LevelExp
    {
        set { levelExp__ = value; }
        get { return levelExp__; }
    }
    public int NextLevelExp
    {
        set { nextLevelExp__ = value; }
        get { return nextLevelExp__; }
    }
}
}
