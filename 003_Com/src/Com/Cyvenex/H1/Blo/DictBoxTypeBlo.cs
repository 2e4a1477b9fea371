/*
 * Fetches box type rows from DictBoxTypeDao, one by id or all of them.
 */
using System.Collections.Generic;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 字典_宝箱_类型管理
    /// </summary>
    public class DictBoxTypeBlo
    {
       
        /// <summary>
        /// 根据ID查找宝箱类型
        /// </summary>
        /// <param name="boxTypeId"></param>
        /// <returns></returns>
        public static DictBoxType GetBoxTypeById(int boxTypeId)
        {
            // The id is passed straight to the DAO's single-row lookup.
            return DictBoxTypeDao.GetModel(boxTypeId);
        }

        /// <summary>
        /// 获取所有宝箱类型
        /// </summary>
        /// <returns></returns>
        public static List<DictBoxType> GetAllBoxTypes()
        {
            // Empty condition and order strings request every row with no filter or sort.
            return DictBoxTypeDao.GetList(string.Empty, string.Empty) as List<DictBoxType>;
        }
    }
}
