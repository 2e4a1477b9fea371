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
}
}
