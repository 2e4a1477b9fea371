/*
 * Pairs a GoodsId with an integer GQuality, both stored and returned unchanged through plain
 * properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Goods_Quality.
/// </summary>
public class DictGoodsQuality
{
    private int goodsId__;
    private int gQuality__;

    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int GQuality
    {
        set { gQuality__ = value; }
        get { return gQuality__; }
    }
}
}
