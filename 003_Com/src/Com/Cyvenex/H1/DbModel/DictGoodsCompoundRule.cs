/*
 * Stores four integers, a GoodsId, a NeedGoodsId and a NumberNeed beside its own id, each a plain
 * property with no check that NumberNeed is positive or that the two goods ids differ.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Goods_Compound_Rule.
/// </summary>
public class DictGoodsCompoundRule
{
    private int gCRId__;
    private int goodsId__;
    private int needGoodsId__;
    private int numberNeed__;

    public int GCRId
    {
        set { gCRId__ = value; }
        get { return gCRId__; }
    }
    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int NeedGoodsId
    {
        set { needGoodsId__ = value; }
        get { return needGoodsId__; }
    }
    public int NumberNeed
    {
        set { numberNeed__ = value; }
        get { return numberNeed__; }
    }
}
}
