/*
 * Stores StarId, LevelId and a nullable integer HSLFightPower under its own HSLFPId, all as plain
 * properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Star_Level_Fight_Power.
/// </summary>
public class DictHeroStarLevelFightPower
{
    private int hSLFPId__;
    private int starId__;
    private int levelId__;
    /// <summary>
    /// HSLFightPower is an int? here, while the FightPower values in DictEquipLevelFightPower and
    /// DictHeroQualityFightPower are double?.
    /// </summary>
    private int? hSLFightPower__;

    public int HSLFPId
    {
        set { hSLFPId__ = value; }
        get { return hSLFPId__; }
    }
    public int StarId
    {
        set { starId__ = value; }
        get { return starId__; }
    }
    public int LevelId
    {
        set { levelId__ = value; }
        get { return levelId__; }
    }
    public int? HSLFightPower
    {
        set { hSLFightPower__ = value; }
        get { return hSLFightPower__; }
    }
}
}
