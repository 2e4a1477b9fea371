/*
 * Holds one extended property of a player as settable fields that all start null, with no checks
 * on set.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Local extended property; the numbers are nullable because callers read them through .Value.
/// </summary>
public class InstPlayerExtendsProp
{
    private System.Nullable<System.Int32> propType__=null;
    private System.Nullable<System.Int32> propNumber__=null;
    private string propValue__=null;
    private System.Nullable<System.Int32> bcId__=null;

    /// <summary>
    /// A row that never got PropType, PropNumber or BcId set reads null there, and calling .Value
    /// on it throws InvalidOperationException; HasValue tells the cases apart.
    /// </summary>
    public System.Nullable<System.Int32> PropType
    {
        set { propType__ = value; }
        get { return propType__; }
    }
    public System.Nullable<System.Int32> PropNumber
    {
        set { propNumber__ = value; }
        get { return propNumber__; }
    }
    public string PropValue
    {
        set { propValue__ = value; }
        get { return propValue__; }
    }
    public System.Nullable<System.Int32> BcId
    {
        set { bcId__ = value; }
        get { return bcId__; }
    }
}
}
