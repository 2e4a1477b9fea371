/*
 * Carries four integer values, one of them nullable, through public properties that store and
 * return their private fields unchanged, with no validation, defaults or cross-field rules.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy_Enemy_Skill_Level.
/// </summary>
public class DictCopyEnemySkillLevel
{
    private int cESLId__;
    private int cEId__;
    private int hSId__;
    /// <summary>
    /// Slot is the only nullable field here, so a never-set Slot reads null while the other fields
    /// read 0.
    /// </summary>
    private int? slot__;

    public int CESLId
    {
        set { cESLId__ = value; }
        get { return cESLId__; }
    }
    public int CEId
    {
        set { cEId__ = value; }
        get { return cEId__; }
    }
    public int HSId
    {
        set { hSId__ = value; }
        get { return hSId__; }
    }
    public int? Slot
    {
        set { slot__ = value; }
        get { return slot__; }
    }
}
}
