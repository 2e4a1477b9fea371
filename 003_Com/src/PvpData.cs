using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The arena rival the player is fighting.
/// </summary>
public class PvpRival
{
}

/// <summary>
/// The end of an arena battle.
/// </summary>
public class PvpResult
{
    /// <summary>
    /// The message tells whether the player won; the rival is then done with.
    /// </summary>
    public static void OnPvpOverHandler(object message)
    {
        StaticData.isPVPWin = message is bool && (bool)message;
        StaticData.battleRival = null;
    }
}
