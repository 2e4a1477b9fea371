namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Shop, with the members of the message of the same name.
/// </summary>
public class DictShop : Com.Cyvenex.H1.Communication.DictShop
{
}
}
