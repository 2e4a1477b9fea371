/*
 * Holds one Dict_Union_Role_Manager row pairing a URId with a UMId; only URId is nullable, so
 * check HasValue before reading its Value.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Union_Role_Manager.
/// </summary>
public class DictUnionRoleManager
{
    private int uRMId__;
    private int? uRId__;
    private int uMId__;

    public int URMId
    {
        set { uRMId__ = value; }
        get { return uRMId__; }
    }
    public int? URId
    {
        set { uRId__ = value; }
        get { return uRId__; }
    }
    public int UMId
    {
        set { uMId__ = value; }
        get { return uMId__; }
    }
}
}
