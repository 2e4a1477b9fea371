namespace UI
{
    /// <summary>
    /// What the mail list shows of a mail: mailType (MailContentSuccess.MailType: 0 a letter, 1 and
    /// 2 a treasure fight's report) comes with the record; a letter's content is "award type,text,…"
    /// (as MailContentSuccess reads it).
    /// </summary>
    public partial class UIMail
    {
        /// <summary>
        /// The mailbox record names no sender: every mail comes from the game.
        /// </summary>
        public bool isSystem
        {
            get { return true; }
        }

        /// <summary>
        /// The letter's text: the content's second field, or the whole content when it has one.
        /// </summary>
        public string summary
        {
            get
            {
                string[] fields = content.Split(',');
                return fields.Length > 1 ? fields[1] : content;
            }
        }

        /// <summary>
        /// The first annex's count, "x100"; empty without annexes.
        /// </summary>
        public string annexText
        {
            get { return annexList.Count == 0 ? string.Empty : "x" + annexList[0].count; }
        }
    }
}
