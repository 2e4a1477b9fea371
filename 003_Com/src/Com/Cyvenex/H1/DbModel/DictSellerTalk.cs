namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Seller_Talk, with the members of the message of the same name.
/// </summary>
public class DictSellerTalk : Com.Cyvenex.H1.Communication.DictSellerTalk
{
}
}
