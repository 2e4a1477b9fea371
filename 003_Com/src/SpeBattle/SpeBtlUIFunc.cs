namespace SpeBattle
{
    /// <summary>
    /// What the special-battle page does as its machine enters a state: SpeBattleControl's
    /// m_StateMainEnter, m_StateSubUIEnter and m_StateExitEnter.
    /// </summary>
    public delegate void SpeBtlUIFunc();
}
