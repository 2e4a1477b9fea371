namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Head_Poto_Type.
/// </summary>
public class DictHeadPotoType
{
    private int hPTId__;
    private string iconHide__;
    private int? vipLevel__;
    private string getWay__;
    private string requirement__;

    public int HPTId
    {
        set { hPTId__ = value; }
        get { return hPTId__; }
    }
    /// <summary>"0": the type's pictures are not offered.</summary>
    public string IconHide
    {
        set { iconHide__ = value; }
        get { return iconHide__; }
    }
    /// <summary>The level an owned hero's picture needs (0: none).</summary>
    public int? VipLevel
    {
        set { vipLevel__ = value; }
        get { return vipLevel__; }
    }
    public string GetWay
    {
        set { getWay__ = value; }
        get { return getWay__; }
    }
    public string Requirement
    {
        set { requirement__ = value; }
        get { return requirement__; }
    }
}
}
