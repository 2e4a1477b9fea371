/*
 * Holds one mail attachment: its own PMAId, the PMId of the mail it hangs on, a
 * ClassId/ObjId/PropId triple naming the thing, an int ValNum and a ValType, an IsShow int and a
 * Version string.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Local mail attachment; PMId is nullable because the mailbox lookup reads it through .Value.
/// </summary>
public class InstPlayerMailAccessory
{
    private System.Int64 pMAId__=0;
    /// <summary>
    /// The only nullable field; until it is set it reads null, so a .Value read throws
    /// InvalidOperationException, while the numbers below read 0 and the strings null.
    /// </summary>
    private System.Nullable<System.Int64> pMId__=null;
    private System.Int32 classId__=0;
    private System.Int32 objId__=0;
    private System.Int32 propId__=0;
    /// <summary>
    /// Int32 here, where DictUnionWorshipNeed and DictUserGuideLimit use double.
    /// </summary>
    private System.Int32 valNum__=0;
    private string valType__=null;
    private System.Int32 isShow__=0;
    private string version__=null;

    public System.Int64 PMAId
    {
        set { pMAId__ = value; }
        get { return pMAId__; }
    }
    public System.Nullable<System.Int64> PMId
    {
        set { pMId__ = value; }
        get { return pMId__; }
    }
    public System.Int32 ClassId
    {
        set { classId__ = value; }
        get { return classId__; }
    }
    public System.Int32 ObjId
    {
        set { objId__ = value; }
        get { return objId__; }
    }
    public System.Int32 PropId
    {
        set { propId__ = value; }
        get { return propId__; }
    }
    public System.Int32 ValNum
    {
        set { valNum__ = value; }
        get { return valNum__; }
    }
    public string ValType
    {
        set { valType__ = value; }
        get { return valType__; }
    }
    public System.Int32 IsShow
    {
        set { isShow__ = value; }
        get { return isShow__; }
    }
    public string Version
    {
        set { version__ = value; }
        get { return version__; }
    }
}
}
