/*
 * Keeps three integer ids and a Desc string in plain properties; Desc reads null until set, and no
 * id is checked against any other row type.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Goods_Desc.
/// </summary>
public class DictGoodsDesc
{
    private int gDId__;
    private int goodsId__;
    private int eQLId__;
    private string desc__;

    public int GDId
    {
        set { gDId__ = value; }
        get { return gDId__; }
    }
    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int EQLId
    {
        set { eQLId__ = value; }
        get { return eQLId__; }
    }
    public string Desc
    {
        set { desc__ = value; }
        get { return desc__; }
    }
}
}
