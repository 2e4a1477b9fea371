/*
 * Holds a module's name and four nullable level limits, and builds OpenMsg from them anew each
 * time it is read; nothing is cached.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Module.
/// </summary>
public class DictModule
{
    private int mId__;
    private string moduleName__;
    private int? levelLimit__;
    private int? vipLevelLimit__;
    private int? openLevel__;
    private int? openVipLevel__;

    public int MId
    {
        set { mId__ = value; }
        get { return mId__; }
    }
    public string ModuleName
    {
        set { moduleName__ = value; }
        get { return moduleName__; }
    }
    public int? LevelLimit
    {
        set { levelLimit__ = value; }
        get { return levelLimit__; }
    }
    public int? VipLevelLimit
    {
        set { vipLevelLimit__ = value; }
        get { return vipLevelLimit__; }
    }
    public int? OpenLevel
    {
        set { openLevel__ = value; }
        get { return openLevel__; }
    }
    public int? OpenVipLevel
    {
        set { openVipLevel__ = value; }
        get { return openVipLevel__; }
    }
    /// <summary>
    /// How the module opens: the VIP level it needs, else the player level.
    /// </summary>
    public string OpenMsg
    {
        get
        {
            // The VIP text is chosen only when OpenVipLevel has a value above 0: OpenVipLevel 3
            // gives the VIP format filled with 3, while null or 0 with OpenLevel 10 falls through
            // to the level format filled with 10.
            if (OpenVipLevel.HasValue && OpenVipLevel.Value > 0)
                return string.Format(LanguageTools.GetText(4121), OpenVipLevel.Value);
            // If OpenLevel is null, string.Format renders that argument as an empty string.
            return string.Format(LanguageTools.GetText(4206), OpenLevel);
        }
    }
}
}
