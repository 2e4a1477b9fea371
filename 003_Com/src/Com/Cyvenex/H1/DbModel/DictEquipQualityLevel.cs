/*
 * Keeps six integers and one string as plain properties, copying values in and out unchanged with
 * no range checks or derived values.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Equip_Quality_Level.
/// </summary>
public class DictEquipQualityLevel
{
    private int eQLId__;
    private int gQId__;
    private int levelNum__;
    /// <summary>
    /// EEQLExp, LevelNum and AddScale are plain ints with no bounds, so negative or zero values
    /// pass through untouched.
    /// </summary>
    private int eEQLExp__;
    /// <summary>
    /// LevelName reads null until set.
    /// </summary>
    private string levelName__;
    private int equipType__;
    private int addScale__;

    public int EQLId
    {
        set { eQLId__ = value; }
        get { return eQLId__; }
    }
    public int GQId
    {
        set { gQId__ = value; }
        get { return gQId__; }
    }
    public int LevelNum
    {
        set { levelNum__ = value; }
        get { return levelNum__; }
    }
    public int EEQLExp
    {
        set { eEQLExp__ = value; }
        get { return eEQLExp__; }
    }
    public string LevelName
    {
        set { levelName__ = value; }
        get { return levelName__; }
    }
    public int EquipType
    {
        set { equipType__ = value; }
        get { return equipType__; }
    }
    public int AddScale
    {
        set { addScale__ = value; }
        get { return addScale__; }
    }
}
}
