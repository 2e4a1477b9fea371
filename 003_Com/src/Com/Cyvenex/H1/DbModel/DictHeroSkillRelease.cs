/*
 * Stores the settings for one row as eighteen plain properties, integer ids, doubles, one bool and
 * two audio strings, all copied in and out with no checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Skill_Release.
/// </summary>
public class DictHeroSkillRelease
{
    /// <summary>
    /// HSId shares its name with the HSId of DictHeroSkillTriger and DictCopyEnemySkillLevel, but
    /// nothing here checks that they match.
    /// </summary>
    private int hSRId__;
    private int hSId__;
    private double releaseTime__;
    private int needSkillLevel__;
    private int selfSOId__;
    private int targetSOId__;
    /// <summary>
    /// IsBreak defaults to false when never set.
    /// </summary>
    private bool isBreak__;
    /// <summary>
    /// ProjectileARId, TerrainARId and BeHitARId are plain ints, so 0 is both their default and any
    /// stored zero; nothing here marks a missing id differently.
    /// </summary>
    private int projectileARId__;
    private int terrainARId__;
    private int beHitARId__;
    private int sBALId__;
    /// <summary>
    /// BuffHitPercent is a double and BuffHitPercentCorrect an int; neither is clamped to any
    /// range.
    /// </summary>
    private double buffHitPercent__;
    private int buffHitPercentCorrect__;
    /// <summary>
    /// EffectDistance, EffectRange and BoomRadius are unbounded doubles; negative values are stored
    /// as given.
    /// </summary>
    private double effectDistance__;
    private double effectRange__;
    private double boomRadius__;
    /// <summary>
    /// Both audio strings read null until assigned.
    /// </summary>
    private string beHitAudio__;
    private string attackAudio__;

    public int HSRId
    {
        set { hSRId__ = value; }
        get { return hSRId__; }
    }
    public int HSId
    {
        set { hSId__ = value; }
        get { return hSId__; }
    }
    public double ReleaseTime
    {
        set { releaseTime__ = value; }
        get { return releaseTime__; }
    }
    public int NeedSkillLevel
    {
        set { needSkillLevel__ = value; }
        get { return needSkillLevel__; }
    }
    public int SelfSOId
    {
        set { selfSOId__ = value; }
        get { return selfSOId__; }
    }
    public int TargetSOId
    {
        set { targetSOId__ = value; }
        get { return targetSOId__; }
    }
    public bool IsBreak
    {
        set { isBreak__ = value; }
        get { return isBreak__; }
    }
    public int ProjectileARId
    {
        set { projectileARId__ = value; }
        get { return projectileARId__; }
    }
    public int TerrainARId
    {
        set { terrainARId__ = value; }
        get { return terrainARId__; }
    }
    public int BeHitARId
    {
        set { beHitARId__ = value; }
        get { return beHitARId__; }
    }
    public int SBALId
    {
        set { sBALId__ = value; }
        get { return sBALId__; }
    }
    public double BuffHitPercent
    {
        set { buffHitPercent__ = value; }
        get { return buffHitPercent__; }
    }
    public int BuffHitPercentCorrect
    {
        set { buffHitPercentCorrect__ = value; }
        get { return buffHitPercentCorrect__; }
    }
    public double EffectDistance
    {
        set { effectDistance__ = value; }
        get { return effectDistance__; }
    }
    public double EffectRange
    {
        set { effectRange__ = value; }
        get { return effectRange__; }
    }
    public double BoomRadius
    {
        set { boomRadius__ = value; }
        get { return boomRadius__; }
    }
    public string BeHitAudio
    {
        set { beHitAudio__ = value; }
        get { return beHitAudio__; }
    }
    public string AttackAudio
    {
        set { attackAudio__ = value; }
        get { return attackAudio__; }
    }
}
}
