namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Sign_In_Reward, with the members of the message of the same name.
/// </summary>
public class DictSignInReward : Com.Cyvenex.H1.Communication.DictSignInReward
{
}
}
