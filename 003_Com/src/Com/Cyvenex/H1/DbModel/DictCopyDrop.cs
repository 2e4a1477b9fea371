namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Copy drop row; its members are those of the wire message.
/// </summary>
public class DictCopyDrop : Com.Cyvenex.H1.Communication.DictCopyDrop { }
}
