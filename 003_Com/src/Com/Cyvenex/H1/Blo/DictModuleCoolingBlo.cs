/*
 * Returns a module cooling value by id. When DictModuleCoolingDao has no row for that id, it logs
 * a message and returns 50 instead.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using UnityEngine;

    public class DictModuleCoolingBlo
    {
        public static int GetCoolingCastById(int coolingId)
        {
            if (DictModuleCoolingDao.GetModel(coolingId) == null)
            {
                Debug.Log(" 数据没有 !!");
                return 50;
            }
            return DictModuleCoolingDao.GetModel(coolingId).Cooling.Value;
        }
    }
}
