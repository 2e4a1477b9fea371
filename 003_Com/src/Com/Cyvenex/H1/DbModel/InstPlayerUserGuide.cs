/*
 * Stores one player's tutorial record as unchecked settable fields: the PUGId of the record, the
 * PId of the player, two id/flag pairs, a Version string and four nullable step counters.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Tutorial progress; Step0-Step3 are how far the player is in each of the four guides.
/// </summary>
public class InstPlayerUserGuide
{
    private System.Int64 pUGId__=0;
    private System.Int64 pId__=0;
    /// <summary>
    /// ActionId/ActionFlag and LevelId/LevelFlag are plain ints that read 0 until set, so 0 and
    /// never-set look the same, unlike the steps.
    /// </summary>
    private System.Int32 actionId__=0;
    private System.Int32 actionFlag__=0;
    private System.Int32 levelId__=0;
    private System.Int32 levelFlag__=0;
    private string version__=null;
    /// <summary>
    /// The steps start null rather than 0, so a guide with no stored step can be told apart from
    /// one at step 0; check HasValue before .Value, which throws on null.
    /// </summary>
    private System.Nullable<System.Int32> step0__=null;
    private System.Nullable<System.Int32> step1__=null;
    private System.Nullable<System.Int32> step2__=null;
    private System.Nullable<System.Int32> step3__=null;

    public System.Int64 PUGId
    {
        set { pUGId__ = value; }
        get { return pUGId__; }
    }
    public System.Int64 PId
    {
        set { pId__ = value; }
        get { return pId__; }
    }
    public System.Int32 ActionId
    {
        set { actionId__ = value; }
        get { return actionId__; }
    }
    public System.Int32 ActionFlag
    {
        set { actionFlag__ = value; }
        get { return actionFlag__; }
    }
    public System.Int32 LevelId
    {
        set { levelId__ = value; }
        get { return levelId__; }
    }
    public System.Int32 LevelFlag
    {
        set { levelFlag__ = value; }
        get { return levelFlag__; }
    }
    public string Version
    {
        set { version__ = value; }
        get { return version__; }
    }
    public System.Nullable<System.Int32> Step0
    {
        set { step0__ = value; }
        get { return step0__; }
    }
    public System.Nullable<System.Int32> Step1
    {
        set { step1__ = value; }
        get { return step1__; }
    }
    public System.Nullable<System.Int32> Step2
    {
        set { step2__ = value; }
        get { return step2__; }
    }
    public System.Nullable<System.Int32> Step3
    {
        set { step3__ = value; }
        get { return step3__; }
    }
}
}
