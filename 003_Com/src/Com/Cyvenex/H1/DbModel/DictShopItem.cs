namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Shop_Item, with the members of the message of the same name.
/// </summary>
public class DictShopItem : Com.Cyvenex.H1.Communication.DictShopItem
{
}
}
