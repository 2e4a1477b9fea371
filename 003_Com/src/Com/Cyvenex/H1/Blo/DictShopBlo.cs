/*
 * Looks up shop rows by id, by ShopClassId, or all at once.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictShopBlo
    {
        public static DictShop GetShopById(int id)
        {
            return DictShopDao.GetModel(id);
        }

        public static DictShop GetShopByClassId(int shopClassId)
        {
            string condition = "ShopClassId = " + shopClassId;
            List<DictShop> shopList = (List<DictShop>) DictShopDao.GetList(condition, string.Empty);
            // Only the first shop of a class is returned, and an empty result gives null. The list
            // itself must not be null, because Count is read directly.
            if (shopList.Count > 0)
            {
                return shopList[0];
            }
            return null;
        }

        public static List<DictShop> GetAllShops()
        {
            return (List<DictShop>) DictShopDao.GetList(string.Empty, string.Empty);
        }
    }
}
