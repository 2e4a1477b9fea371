namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Shop_Item.
/// </summary>
public class DictShopItem
{
    private int sIId__;
    private int sid__;
    private int goodsId__;

    public int SIId
    {
        set { sIId__ = value; }
        get { return sIId__; }
    }
    public int Sid
    {
        set { sid__ = value; }
        get { return sid__; }
    }
    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
}
}
