/*
 * Stores three integer ids and three non-nullable doubles, Hp, Attack and Defense, in plain
 * properties with no bounds or derived values.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Quality_Prop.
/// </summary>
public class DictHeroQualityProp
{
    private int hQPId__;
    private int heroId__;
    private int hQId__;
    /// <summary>
    /// These three doubles default to 0.0, so an unassigned stat reads as zero rather than missing.
    /// </summary>
    private double hp__;
    private double attack__;
    private double defense__;

    public int HQPId
    {
        set { hQPId__ = value; }
        get { return hQPId__; }
    }
    public int HeroId
    {
        set { heroId__ = value; }
        get { return heroId__; }
    }
    public int HQId
    {
        set { hQId__ = value; }
        get { return hQId__; }
    }
    public double Hp
    {
        set { hp__ = value; }
        get { return hp__; }
    }
    public double Attack
    {
        set { attack__ = value; }
        get { return attack__; }
    }
    public double Defense
    {
        set { defense__ = value; }
        get { return defense__; }
    }
}
}
