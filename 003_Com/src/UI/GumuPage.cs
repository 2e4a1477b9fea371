using UnityEngine;

namespace UI
{
    /// <summary>
    /// The mine page: the mine it shows and the player's own defender slot there.
    /// </summary>
    public class GumuPage : MonoBehaviour
    {
        public static MineralInfo curMineral;
        public static MineralDefender myDefender;
    }
}
