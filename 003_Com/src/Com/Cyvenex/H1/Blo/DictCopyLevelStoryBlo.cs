/*
 * Lists the story rows of one copy level.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
    public class DictCopyLevelStoryBlo
    {
        public DictCopyLevelStoryBlo()
        { }

        /// <summary>
        /// 根据CopyLevelId获取剧情
        /// </summary>
        /// <param name="id">CopyLevelId</param>
        /// <returns></returns>
        public static List<DictCopyLevelStory> GetCopyStorys(int id)
        {
            // Filtered by CLId and sorted by OrderNum, so entries come back in their configured
            // sequence.
            return DictCopyLevelStoryDao.GetList("CLId=" + id, "OrderNum") as List<DictCopyLevelStory>;
        }
    }
}
