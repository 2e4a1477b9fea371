/*
 * Holds one Dict_Union_Role row as unchecked get/set properties; URId is the id
 * DictUnionRoleManager rows carry under the same name, where it may be null.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Union_Role.
/// </summary>
public class DictUnionRole
{
    private int uRId__;
    private string roleName__;
    private string staticName__;

    public int URId
    {
        set { uRId__ = value; }
        get { return uRId__; }
    }
    public string RoleName
    {
        set { roleName__ = value; }
        get { return roleName__; }
    }
    public string StaticName
    {
        set { staticName__ = value; }
        get { return staticName__; }
    }
}
}
