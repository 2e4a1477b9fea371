namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Animation_Resource, with the members of the message of the same name.
/// </summary>
public class DictAnimationResource : Com.Cyvenex.H1.Communication.DictAnimationResource
{
}
}
