/// <summary>
/// Where the player stands with a copy: not open yet, open and not passed (new), or passed; in a
/// story or an elite chapter.
/// </summary>
public enum SubCopyType
{
    NONE,
    UNKNOWN,
    NORMAL_COPY_UNOPEN,
    NORMAL_COPY_NEW,
    NORMAL_COPY_PASS,
    ELITE_COPY_UNOPEN,
    ELITE_COPY_NEW,
    ELITE_COPY_PASS
}
