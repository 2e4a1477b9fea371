/*
 * Has the same shape as DictFamilyName, an integer FNId and a string Name, but is kept as a
 * separate type with no shared base.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Frist_Name.
/// </summary>
public class DictFristName
{
    private int fNId__;
    private string name__;

    public int FNId
    {
        set { fNId__ = value; }
        get { return fNId__; }
    }
    public string Name
    {
        set { name__ = value; }
        get { return name__; }
    }
}
}
