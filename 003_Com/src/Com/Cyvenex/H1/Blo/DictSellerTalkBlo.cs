/*
 * Reads seller talk rows: one by id via GetModel, all rows for one SSId value, or the whole table.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictSellerTalkBlo
    {
        public static DictSellerTalk GetSellerTalkById(int id)
        {
            return DictSellerTalkDao.GetModel(id);
        }

        public static List<DictSellerTalk> GetSellerTalksById(int ssId)
        {
            string condition = "SSId = " + ssId;
            // No order string is passed, so the talks for an SSId come back in DAO order.
            return (List<DictSellerTalk>) DictSellerTalkDao.GetList(condition, string.Empty);
        }

        public static List<DictSellerTalk> GetAllSellerTalks()
        {
            return (List<DictSellerTalk>) DictSellerTalkDao.GetList(string.Empty, string.Empty);
        }
    }
}
