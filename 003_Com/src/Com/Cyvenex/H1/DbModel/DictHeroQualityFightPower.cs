/*
 * Keeps three integer ids and a nullable double HQFightPower in plain properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Quality_Fight_Power.
/// </summary>
public class DictHeroQualityFightPower
{
    private int hQFPId__;
    private int heroId__;
    private int hQId__;
    /// <summary>
    /// HQFightPower reads null until set, so reading .Value without a HasValue test throws.
    /// </summary>
    private double? hQFightPower__;

    public int HQFPId
    {
        set { hQFPId__ = value; }
        get { return hQFPId__; }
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
    public double? HQFightPower
    {
        set { hQFightPower__ = value; }
        get { return hQFightPower__; }
    }
}
}
