namespace UI
{
    /// <summary>
    /// How far the player is in each of the four guides (InstPlayerUserGuide Step0 to Step3).
    /// </summary>
    public class UIUserGuide
    {
        public int[] steps;
        /// <summary>Which guides (by guide number) the player has finished; none until one is.</summary>
        public bool[] m_vActives = new bool[8];
        /// <summary>The step the main guide has reached.</summary>
        public int m_nGuideIndex;
        /// <summary>
        /// The tips already shown once, by number.
        /// </summary>
        public bool[] isShowed = new bool[16];
        /// <summary>
        /// A tip was shown since the guide was last sent to the server.
        /// </summary>
        public bool needUpdate;

        /// <summary>A bit for each of the three base guides finished: 7 once all are.</summary>
        public int OpenFlag
        {
            get { return (m_vActives[0] ? 1 : 0) | (m_vActives[1] ? 2 : 0) | (m_vActives[2] ? 4 : 0); }
        }

        public UIUserGuide(int step0, int step1, int step2, int step3)
        {
            steps = new int[] { step0, step1, step2, step3 };
            m_nGuideIndex = step0;
        }

        public void SetIsShowed(int index)
        {
            isShowed[index] = true;
            needUpdate = true;
        }
    }
}
