/*
 * Holds one Dict_VIP_Level row as unchecked get/set properties; VLId is the number DictVIPAuth and
 * DictVIPFuncDesc rows carry under the same name, while LevNum and LevUpExp are plain ints.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_VIP_Level.
/// </summary>
public class DictVIPLevel
{
    private int vLId__;
    private int levNum__;
    private int levUpExp__;
    private string staticName__;

    public int VLId
    {
        set { vLId__ = value; }
        get { return vLId__; }
    }
    public int LevNum
    {
        set { levNum__ = value; }
        get { return levNum__; }
    }
    public int LevUpExp
    {
        set { levUpExp__ = value; }
        get { return levUpExp__; }
    }
    public string StaticName
    {
        set { staticName__ = value; }
        get { return staticName__; }
    }
}
}
