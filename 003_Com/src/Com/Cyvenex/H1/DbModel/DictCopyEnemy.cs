/*
 * Holds one Dict_Copy_Enemy row as seven int fields behind get/set properties that store values
 * unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy_Enemy.
/// </summary>
public class DictCopyEnemy
{
    private int cEId__;
    private int cLId__;
    private int heroId__;
    private int battleOrder__;
    /// <summary>
    /// IsBoss is an int rather than a bool, so callers make the comparison themselves; it reads 0
    /// until set.
    /// </summary>
    private int isBoss__;
    /// <summary>
    /// DropMoney and Level have no range checks, so negative values are stored as given.
    /// </summary>
    private int dropMoney__;
    private int level__;

    public int CEId
    {
        set { cEId__ = value; }
        get { return cEId__; }
    }
    public int CLId
    {
        set { cLId__ = value; }
        get { return cLId__; }
    }
    public int HeroId
    {
        set { heroId__ = value; }
        get { return heroId__; }
    }
    public int BattleOrder
    {
        set { battleOrder__ = value; }
        get { return battleOrder__; }
    }
    public int IsBoss
    {
        set { isBoss__ = value; }
        get { return isBoss__; }
    }
    public int DropMoney
    {
        set { dropMoney__ = value; }
        get { return dropMoney__; }
    }
    public int Level
    {
        set { level__ = value; }
        get { return level__; }
    }
}
}
