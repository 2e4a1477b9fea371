namespace UI
{
    /// <summary>
    /// How far the player is in each of the four guides (InstPlayerUserGuide Step0 to Step3).
    /// </summary>
    public class UIUserGuide
    {
        public int[] steps;

        public UIUserGuide(int step0, int step1, int step2, int step3)
        {
            steps = new int[] { step0, step1, step2, step3 };
        }
    }
}
