/*
 * Static lookups for guild (union) dictionary data: role names, which roles hold a management
 * permission, application conditions, and worship upgrade requirements. The two role lookups load
 * the whole table and filter it in memory instead of passing a where clause.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
/// <summary>
/// 军团相关的数据字典
/// </summary> 
public class DictGroupBlo
{

    /// <summary>
    /// 通过URID获取职位名称
    /// </summary>
    /// <returns></returns>
    public static string GetRoleNameByURId(int id)
    {
        // Loads every role, then scans for the first one whose URId matches. An unknown id gives
        // an empty string.
        List<DictUnionRole> list = (List<DictUnionRole>)DictUnionRoleDao.GetList(string.Empty, string.Empty);
        foreach (DictUnionRole it in list)
        {
            if (it.URId == id)
            {
                
                return it.RoleName;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// 获取拥有指定权限的人
    /// </summary>
    /// <returns></returns>
    public static List<int> GetHaveRoles(int itemID)
    {
        // Gathers the role ids of every permission row whose UMId equals itemID. A permission with
        // no rows gives an empty list.
        List<DictUnionRoleManager> list = (List<DictUnionRoleManager>)DictUnionRoleManagerDao.GetList(string.Empty, string.Empty);
        List<int> ret = new List<int>();
        foreach (DictUnionRoleManager it in list)
        {
            if (it.UMId == itemID)
            {

                // URId is nullable; Value throws if a matching row leaves it unset.
                ret.Add(it.URId.Value);
            }
        }
        
        return ret;
    }


    /// <summary>
    /// 获取配置的全部申请条件Id数据字典
    /// </summary>
    /// <returns></returns>
    public static List<DictUnionApply> GetUnionApplys()
    {
        // Application conditions are sorted by UAId.
        return (List<DictUnionApply>)DictUnionApplyDao.GetList(string.Empty, "UAId");
    }

    //获取全部打坐升级数据
    public static List<DictUnionWorshipNeed> GetWorShipNeed()
    {
        // The whole worship-need table, with no filter or sort.
        return (List<DictUnionWorshipNeed>)DictUnionWorshipNeedDao.GetList(string.Empty, string.Empty);
    }
}
}
