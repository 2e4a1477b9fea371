namespace UI
{
    /// <summary>
    /// How far the player is in each of the four guides (InstPlayerUserGuide Step0 to Step3).
    /// </summary>
    public class UIUserGuide
    {
        public int[] steps;
        /// <summary>
        /// The guides the player is through (a guide whose step has moved past 0), by number.
        /// </summary>
        public bool[] IsDone = new bool[16];
        /// <summary>
        /// The tips already shown once, by number.
        /// </summary>
        public bool[] isShowed = new bool[16];
        /// <summary>
        /// A tip was shown since the guide was last sent to the server.
        /// </summary>
        public bool needUpdate;
        /// <summary>A bit for each of the three base guides done: 7 once all are.</summary>
        public int OpenFlag
        {
            get { return (IsDone[0] ? 1 : 0) | (IsDone[1] ? 2 : 0) | (IsDone[2] ? 4 : 0); }
        }

        public UIUserGuide(int step0, int step1, int step2, int step3)
        {
            steps = new int[] { step0, step1, step2, step3 };
            for (int i = 0; i < steps.Length; i++)
            {
                IsDone[i] = steps[i] > 0;
            }
        }

        public void SetIsShowed(int index)
        {
            isShowed[index] = true;
            needUpdate = true;
        }
    }
}
