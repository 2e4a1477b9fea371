namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Mineral.
/// </summary>
public class DictMineral
{
    private int mId__;

    public int MId
    {
        set { mId__ = value; }
        get { return mId__; }
    }
}
}
