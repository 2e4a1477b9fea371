/*
 * Stores integer ids and a nullable double FightPower in plain properties; nothing here computes
 * or checks any value.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Equip_Level_Fight_Power.
/// </summary>
public class DictEquipLevelFightPower
{
    private int eLFPId__;
    private int goodsId__;
    private int levelId__;
    /// <summary>
    /// FightPower is nullable, so readers must test HasValue; an unset row gives null, not 0.
    /// </summary>
    private double? fightPower__;

    public int ELFPId
    {
        set { eLFPId__ = value; }
        get { return eLFPId__; }
    }
    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int LevelId
    {
        set { levelId__ = value; }
        get { return levelId__; }
    }
    public double? FightPower
    {
        set { fightPower__ = value; }
        get { return fightPower__; }
    }
}
}
