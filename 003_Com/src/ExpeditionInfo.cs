using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The player's expedition.
/// </summary>
public class ExpeditionInfo
{
}

/// <summary>
/// A hero taken on the expedition, with the speeds (percent of its own) it fights at.
/// </summary>
public class ExpeditionHeroInfo
{
    public UI.UIHero hero;
    public int attackSpeed = 100;
    public int moveSpeed = 100;
}
