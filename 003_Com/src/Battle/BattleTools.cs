namespace Battle
{
    public static class BattleTools
    {
        /// <summary>
        /// Gap between two spans along x, each given by its centre and half width; negative when
        /// they overlap, as BattleManager.GetDistance.
        /// </summary>
        public static float GetDistance(float x, float width, float targetX, float targetWidth)
        {
            return UnityEngine.Mathf.Abs(x - targetX) - (width + targetWidth);
        }

        /// <summary>
        /// The numbers 0 to range - 1 in a shuffled order from the battle's random numbers,
        /// padded to at least count entries with -1 when range is smaller.
        /// </summary>
        public static int[] MultiRandomFromRange(int range, int count)
        {
            int[] res = new int[System.Math.Max(range, count)];
            for (int i = 0; i < res.Length; ++i)
            {
                res[i] = i < range ? i : -1;
            }
            for (int i = range - 1; i > 0; --i)
            {
                int j = BattleRandom.Range(0, i + 1);
                int tmp = res[i];
                res[i] = res[j];
                res[j] = tmp;
            }
            return res;
        }
    }
}
