/*
 * Splash logo that waits CloseTime seconds after Start, then activates the world-switch object and
 * destroys itself.
 */
using UnityEngine;

namespace UI
{
    public class WelcomeLogo : MonoBehaviour
    {
        public GameObject uiWorldSwitchObject;//UI_world_swiich物体。也就是包括道具的那个大对象。

        public float CloseTime = 3f;
        // Use this for initialization
        void Start()
        {
            this.Invoke("DestoryThis", CloseTime);
        }

        private void DestoryThis()
        {
            uiWorldSwitchObject.SetActive(true);
            Destroy(this.gameObject);
        }
    }
}
