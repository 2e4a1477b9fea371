/*
 * Reads a goods item's quality by loading its DictGoodsQuality row by goods id and returning
 * GQuality.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
public class DictGoodsQualityBlo
{


    /// <summary>
    /// 根据道具ID获取道具品质
    /// </summary>
    /// <returns></returns>
    public static int GetQualityByGoodsID(int goodsId)
    {
        DictGoodsQuality quality = DictGoodsQualityDao.GetModel(goodsId);
        return quality.GQuality;
    }

}
}
