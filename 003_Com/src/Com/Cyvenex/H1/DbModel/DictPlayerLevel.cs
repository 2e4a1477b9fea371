namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Player_Level.
/// </summary>
public class DictPlayerLevel
{
    private int levNum__;
    private int? goldFinger__;
    private int levUpExp__;

    public int LevNum
    {
        set { levNum__ = value; }
        get { return levNum__; }
    }
    public int? GoldFinger
    {
        set { goldFinger__ = value; }
        get { return goldFinger__; }
    }
    /// <summary>The experience a player of this level needs to reach the next.</summary>
    public int LevUpExp
    {
        set { levUpExp__ = value; }
        get { return levUpExp__; }
    }
}
}
