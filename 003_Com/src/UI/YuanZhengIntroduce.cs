/*
 * Animated intro panel. Opening clears both labels, plays the scale tween forward, and fills the
 * labels with localized text once the tween's duration has passed. Closing hides the labels, plays
 * the tween in reverse, and deactivates the panel 0.351 seconds later.
 */
using UnityEngine;

namespace UI
{
    public class YuanZhengIntroduce : MonoBehaviour
    {
        public UILabel leftMainLabel;
        public UILabel rightMainLabel;
        public TweenScale tweenScale;
        void Init()
        {
            // The localized text holds literal backslash-r and backslash-n pairs, which are turned
            // into real line breaks here.
            leftMainLabel.text = LanguageTools.GetText(4500).Replace("\\r", "\r").Replace( "\\n", "\n");
            rightMainLabel.text = LanguageTools.GetText(4501).Replace("\\r", "\r").Replace( "\\n", "\n");
        }

        public void OpenIntroduce()
        {            
            leftMainLabel.gameObject.SetActive(true);
            rightMainLabel.gameObject.SetActive(true);
            leftMainLabel.text = string.Empty;
            rightMainLabel.text = string.Empty;
            tweenScale.PlayForward();

            this.Invoke("BeginInit", tweenScale.duration);
        }

        void BeginInit()
        {
            Init();
        }

        public void CloseIntroduce()
        {
            leftMainLabel.gameObject.SetActive(false);
            rightMainLabel.gameObject.SetActive(false);
            tweenScale.PlayReverse();
            this.Invoke("EndCloseIntroduce", 0.351f);

        }

        void EndCloseIntroduce()
        {
            this.gameObject.SetActive(false);
        }
    }
}
