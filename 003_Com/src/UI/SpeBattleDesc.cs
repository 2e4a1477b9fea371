namespace UI
{
    /// <summary>
    /// The description of a special chapter that is not open yet ("SpeBattleDesc"), opened with
    /// the chapter's number.
    /// </summary>
    public class SpeBattleDesc : Page
    {
        /// <summary>
        /// e.g. GetOption(3) gives "showNum=3".
        /// </summary>
        public static string GetOption(int _showNum)
        {
            return "showNum=" + _showNum;
        }
    }
}
