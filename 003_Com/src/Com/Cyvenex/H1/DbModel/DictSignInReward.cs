namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Sign-in reward row; its members are those of the wire message.
/// </summary>
public class DictSignInReward : Com.Cyvenex.H1.Communication.DictSignInReward { }
}
