namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Head_Poto_Type.
/// </summary>
public class DictHeadPotoType
{
    private int hPTId__;

    public int HPTId
    {
        set { hPTId__ = value; }
        get { return hPTId__; }
    }
}
}
