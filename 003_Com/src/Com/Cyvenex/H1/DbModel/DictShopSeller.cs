/*
 * Pairs an SSId with a SellerName string, which reads null until assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Shop_Seller.
/// </summary>
public class DictShopSeller
{
    private int sSId__;
    private string sellerName__;

    public int SSId
    {
        set { sSId__ = value; }
        get { return sSId__; }
    }
    public string SellerName
    {
        set { sellerName__ = value; }
        get { return sellerName__; }
    }
}
}
