/*
 * Shows one reward as an icon with an amount. InitData turns on the GameObject that matches the
 * given reward type and writes the amount into countLabel. The icon objects and the label are
 * public fields set outside this class. The component removes itself once it is disabled.
 */
using UnityEngine;

namespace UI
{
    /// <summary>
    /// 通用奖励图标（美术有多个图标，通过不同类型 物品/武器/卡牌/金币/钻石...）
    /// </summary>
    public class AwardIcon : MonoBehaviour
    {
        /// <summary>
        /// Each of the six values maps to exactly one icon field in InitData.
        /// </summary>
        public enum AwardType
        {
            GAME_MONEY,
            RMB_MONEY,
            EXP_GOODS,
            PVP_MONEY,
            POWER,
            EXP,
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
        /// <summary>
        /// 显示经验 icon
        /// </summary>
        public GameObject expIcon;
        /// <summary>
        /// 显示体力 icon
        /// </summary>
        public GameObject powerIcon;
        /// <summary>
        /// 显示 pvp 积分图标 
        /// </summary>
        public GameObject pvpMoneyIcon;

        public GameObject expGoodsIcon;
        /// <summary>
        /// 奖励类型
        /// </summary>
        public AwardType awardType;

        /// <summary>
        /// Only the matching icon is turned on and the others are never hidden, so icons turned on
        /// by an earlier call stay visible. A value outside the enum turns on no icon but still
        /// updates the label.
        /// </summary>
        public void InitData(AwardIcon.AwardType type, int count)
        {
            switch (type)
            {
                case AwardIcon.AwardType.GAME_MONEY:
                    gameMoneyIcon.SetActive(true);
                    break;
                case AwardIcon.AwardType.RMB_MONEY:
                    rmbIcon.SetActive(true);
                    break;
                case AwardIcon.AwardType.PVP_MONEY:
                    pvpMoneyIcon.SetActive(true);
                    break;
                case AwardIcon.AwardType.EXP_GOODS:
                    expGoodsIcon.SetActive(true);
                    break;
                case AwardIcon.AwardType.POWER:
                    powerIcon.SetActive(true);
                    break;
                case AwardIcon.AwardType.EXP:
                    expIcon.SetActive(true);
                    break;
            }
            // The count is shown as a plain decimal with no prefix, e.g. 250 becomes "250".
            countLabel.text = (string.Empty + count);
        }

        void OnDisable()
        {
            // Destroys only this component, not its GameObject, so the icons and label stay in the
            // scene but no longer have an AwardIcon driving them.
            Destroy(this);
        }
    }
}
