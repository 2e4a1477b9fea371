/*
 * Cycles the battle's auto-play button through NONE, AUTO1 and AUTO2 on each click, refusing to
 * leave NONE until the user reaches a level limit. OnClick moves mState, and Refresh shows the
 * matching sprite and passes the auto flag and a factor to the portrait panel. InitState sets a
 * state directly and refreshes. A refused click plays a tip tween instead, and TipOver hides the
 * tip again.
 */
using UnityEngine;

namespace Battle
{
    public class AutoBattleBtn : MonoBehaviour
    {
        public AutoState mState;
        public PortraitPanel mPortraitPanel;
        public UITweener connectTip;
        public UILabel tipLabel;
        public void TipOver()
        {
            connectTip.gameObject.SetActive(false);
        }
        private void ShowTip()
        {
            connectTip.gameObject.SetActive(true);
            // Rewinding before PlayForward makes a repeated refused click replay the tip from its
            // start instead of resuming a finished tween.
            connectTip.ResetToBeginning();
            connectTip.PlayForward();
            // The localized format text fetched by id gets auto_fight_limit as its argument.
            tipLabel.text = string.Format(LanguageTools.GetText(3028), StaticData.auto_fight_limit);
        }
        public void InitState(AutoState state)
        {
            mState = state;
            Refresh();
        }
        public void OnClick()
        {
            switch(mState)
            {
                case AutoState.NONE:
                    // Only leaving NONE is gated, and a level equal to the limit passes: with
                    // limit 10, level 10 turns auto on and level 9 shows the tip.
                    if(StaticData.userData.level >= StaticData.auto_fight_limit)
                    {
                        mState = AutoState.AUTO1;
                    }
                    else
                    {
                        ShowTip();
                        // Returning here skips Refresh, so the sprite and portrait panel keep
                        // their current look.
                        return;
                    }
                    break;
                case AutoState.AUTO1:
                    mState = AutoState.AUTO2;
                    break;
                case AutoState.AUTO2:
                    mState = AutoState.NONE;
                    break;
            }

            Refresh();
        }
        public void Refresh()
        {
            switch(mState)
            {
                case AutoState.NONE:
                    GetComponent<UISprite>().spriteName = "UI_battle_zidong_an";
                    mPortraitPanel.SetAuto(false, 1);
                    break;
                case AutoState.AUTO1:
                    GetComponent<UISprite>().spriteName = "UI_battle_zidong_x1";
                    mPortraitPanel.SetAuto(true, 1);
                    break;
                case AutoState.AUTO2:
                    GetComponent<UISprite>().spriteName = "UI_battle_zidong_x2";
                    // AUTO2 differs from AUTO1 only in its sprite and in passing 1.5 instead of 1.
                    mPortraitPanel.SetAuto(true, 1.5f);
                    break;
            }
        }
    }
}
