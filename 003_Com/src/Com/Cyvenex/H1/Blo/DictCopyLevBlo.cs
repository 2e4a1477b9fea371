/*
 * Lists the levels of one copy through DictCopyLevDao.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.Common;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 字典_副本_关卡
    /// </summary>
    public class DictCopyLevBlo
    {
        public DictCopyLevBlo()
        { }
        
        /// <summary>
        /// 根据副本ID获取副本关卡信息
        /// </summary>
        /// <param name="id">副本编号</param>
        /// <returns></returns>
        public static List<DictCopyLev> GeCopyLevsByCopyId(int id)
        {
            string condition = "CId = " + id;
            // CopyData.InitUIData takes the last element of this sorted list as the level whose
            // enemies it shows, so OrderId decides which level that is.
            string orderBy = "OrderId";
            return  DictCopyLevDao.GetList(condition,orderBy) as List<DictCopyLev>;
        }
    }
}
