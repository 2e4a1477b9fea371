namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Goods.
/// </summary>
public class DictGoods
{
    private int goodsId__;
    private int type__;
    private int objId__;
    private int maxStorage__;
    private string name__;
    private string icon__;
    private int levelLimit__;
    private int price__;

    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int Type
    {
        set { type__ = value; }
        get { return type__; }
    }
    public int ObjId
    {
        set { objId__ = value; }
        get { return objId__; }
    }
    public int MaxStorage
    {
        set { maxStorage__ = value; }
        get { return maxStorage__; }
    }
    public string Name
    {
        set { name__ = value; }
        get { return name__; }
    }
    public string Icon
    {
        set { icon__ = value; }
        get { return icon__; }
    }
    /// <summary>The player level an equipment asks for; -1 for goods the field guide leaves out.</summary>
    public int LevelLimit
    {
        set { levelLimit__ = value; }
        get { return levelLimit__; }
    }
    /// <summary>What the goods sells for.</summary>
    public int Price
    {
        set { price__ = value; }
        get { return price__; }
    }
}
}
