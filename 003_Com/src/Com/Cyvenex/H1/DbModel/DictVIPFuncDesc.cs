/*
 * Holds one Dict_VIP_Func_Desc row as unchecked get/set properties; VLId has the name of
 * DictVIPLevel's id, so several description rows may share one level, and ViewNum reads 0 when
 * never set.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_VIP_Func_Desc.
/// </summary>
public class DictVIPFuncDesc
{
    private int vFDId__;
    private int vLId__;
    private string funcDesc__;
    private int viewNum__;

    public int VFDId
    {
        set { vFDId__ = value; }
        get { return vFDId__; }
    }
    public int VLId
    {
        set { vLId__ = value; }
        get { return vLId__; }
    }
    public string FuncDesc
    {
        set { funcDesc__ = value; }
        get { return funcDesc__; }
    }
    public int ViewNum
    {
        set { viewNum__ = value; }
        get { return viewNum__; }
    }
}
}
