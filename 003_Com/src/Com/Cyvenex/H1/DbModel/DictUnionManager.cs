/*
 * Holds one Dict_Union_Manager row as unchecked get/set properties; UMId is the id
 * DictUnionRoleManager rows carry under the same name, where it is a plain int and so always
 * present.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Union_Manager.
/// </summary>
public class DictUnionManager
{
    private int uMId__;
    private string managerName__;
    private string staticName__;

    public int UMId
    {
        set { uMId__ = value; }
        get { return uMId__; }
    }
    public string ManagerName
    {
        set { managerName__ = value; }
        get { return managerName__; }
    }
    public string StaticName
    {
        set { staticName__ = value; }
        get { return staticName__; }
    }
}
}
