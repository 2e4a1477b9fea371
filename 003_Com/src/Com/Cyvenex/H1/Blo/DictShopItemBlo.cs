/*
 * Looks up shop items by id, by a shop and goods id pair, or all of them.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictShopItemBlo
    {
        public static DictShopItem GetShopItemById(int id)
        {
            return DictShopItemDao.GetModel(id);
        }

        /// <summary>
        /// The first argument is goodsId and the second is sid, while the condition reads Sid = sid
        /// and GoodsId = goodsId. Returns the first match, or null.
        /// </summary>
        public static DictShopItem GetShopItemById(int goodsId, int sid)
        {
            string condition = "Sid = " + sid + " and GoodsId = " + goodsId;
            List<DictShopItem> shopList = (List<DictShopItem>) DictShopItemDao.GetList(condition, string.Empty);
            if (shopList.Count > 0)
            {
                return shopList[0];
            }
            return null;
        }

        public static List<DictShopItem> GetAllShopItems()
        {
            return (List<DictShopItem>) DictShopItemDao.GetList(string.Empty, string.Empty);
        }
    }
}
