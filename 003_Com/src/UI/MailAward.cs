/*
 * Mail version of the reward display. InitData turns on the icon for one of four reward types and
 * writes the amount, prefixed with x, into countLabel.
 */
using UnityEngine;

namespace UI
{
    public class MailAward : MonoBehaviour
    {
        public enum AwardType
        {
            GAME_MONEY,
            RMB_MONEY,
            POWER,
            EXP
        }

        /// <summary>
        /// 显示获取的数量
        /// </summary>
        public UILabel countLabel;
        /// <summary>
        /// 显示游戏币 icon
        /// </summary>
        public GameObject gameMoneyIcon;
        /// <summary>
        /// 显示 RMB 图标 
        /// </summary>
        public GameObject rmbIcon;
        public GameObject expIcon;
        /// <summary>
        /// 显示体力
        /// </summary>
        public GameObject powerIcon;
        /// <summary>
        /// 奖励类型
        /// </summary>
        public MailAward.AwardType awardType;

        /// <summary>
        /// Only the matching icon is activated and none are hidden first. A value outside the four
        /// cases still sets the label.
        /// </summary>
        public void InitData(MailAward.AwardType type, int count)
        {
            switch (type)
            {
                case MailAward.AwardType.EXP:
                    expIcon.SetActive(true);
                    break;
                case MailAward.AwardType.GAME_MONEY:
                    gameMoneyIcon.SetActive(true);
                    break;
                case MailAward.AwardType.RMB_MONEY:
                    rmbIcon.SetActive(true);
                    break;
                case MailAward.AwardType.POWER:
                    powerIcon.SetActive(true);
                    break;
            }
            // The count gets an x prefix, e.g. 5 shows as "x5". Unlike AwardIcon, this component
            // stays attached when disabled.
            countLabel.text = "x" + count;
        }
    }
}
