namespace Battle
{
    /// <summary>
    /// The battle's own random numbers, seeded per battle so that the same seeds fight the same
    /// battle. Rolls that change the outcome (hits, buffs, targets) come from the battle
    /// generator; looks only (drop spread) from the other one, so they never shift the outcome.
    /// </summary>
    public static class BattleRandom
    {
        private static System.Random mBattle = new System.Random(0);
        private static System.Random mOther = new System.Random(0);

        public static void Seed(int battleSeed, int otherSeed)
        {
            mBattle = new System.Random(battleSeed);
            mOther = new System.Random(otherSeed);
        }

        /// <summary>
        /// A roll in [0, 1).
        /// </summary>
        public static float value
        {
            get
            {
                return (float)mBattle.NextDouble();
            }
        }

        /// <summary>
        /// An int in [min, max).
        /// </summary>
        public static int Range(int min, int max)
        {
            return mBattle.Next(min, max);
        }

        public static float OtherRange(float min, float max)
        {
            return min + (float)mOther.NextDouble() * (max - min);
        }
    }
}
