/*
 * Player profile page. Start fills the fixed title labels from localized text and shows the
 * current background-music state. Refresh copies id, experience, hero count, ruby, name, avatar
 * and union details from StaticData. It runs on enable, when a covering page is removed, and when
 * the rename or avatar window reports success. Buttons open sub-windows or toggle music. Leaving
 * the union asks for confirmation, calls UnionData.AskExitUnion, and refreshes after a successful
 * reply.
 */
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Battle;
using Com.Cyvenex.H1.Blo;

namespace UI
{    
    public class UserSetting : Page
    {
        public UILabel ActorIDTitleLabel;
        public UILabel ActorNameTitleLabel;
        public UILabel LevelLabel;
        public UILabel AccountTitleLabel;
        public UILabel MoneyLabel;
        public UILabel EnergyLabel;

        public UISprite VolumeSprite;
        public UILabel VolumeLabel;

        public UILabel EleganceLabel;
        public UILabel ActorIDLabel;
        public UILabel ExpLabel;
        public UILabel HeroListLabel;
        public UILabel AccountLabel;
        public UILabel ActorNameLabel;

        public GameObject HeadPicSprite;
        public GameObject MaskBGSprite;
        public GameObject UnionInfoPanel;

        public UILabel UnionNameTitleLabel;
        public UILabel UnionIdTitleLabel;
        public UILabel UnionNameLabel;
        public UILabel UnionIdLabel;

        public GameObject GomeCenterLabel;
        public GameObject UnkonwStatusLabel;

        /// <summary>
        /// Sub-windows activated by the button handlers below. This page never deactivates them
        /// itself.
        /// </summary>
        public GameObject ChangeNameWindow;
        public GameObject HeadPicChoseWindow;
        public GameObject ExchangeWindow;

        /// <summary>
        /// Sprite names for the volume button's two states. Start and OnVolumeButtonClick use the
        /// same pair.
        /// </summary>
        private readonly static string ST_VOLUME_ON = "ui_sound_on";
        private readonly static string ST_VOLUME_OFF = "ui_sound_off";
        // Use this for initialization
        public void Start()
        {
            UIEventListener.Get(MaskBGSprite).onClick = OnMaskBGClick;
            ActorIDTitleLabel.text = LanguageTools.GetText(4160);
            ActorNameTitleLabel.text = LanguageTools.GetText(4161);
            LevelLabel.text = LanguageTools.GetText(4162);
            AccountTitleLabel.text = LanguageTools.GetText(4163);
            MoneyLabel.text = LanguageTools.GetText(4166);
            EnergyLabel.text = LanguageTools.GetText(4165);
            EleganceLabel.text = LanguageTools.GetText(4168);
            UnionNameTitleLabel.text = LanguageTools.GetText(4262);
            UnionIdTitleLabel.text = LanguageTools.GetText(4263);
            UnkonwStatusLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4264);
            // bg_play only picks the label and icon here. Text 3003 pairs with the on sprite and
            // 3004 with the off sprite, matching OnVolumeButtonClick.
            if (AudioManager.Instance.bg_play)
            {
                VolumeLabel.text = LanguageTools.GetText(3003);
                VolumeSprite.spriteName = ST_VOLUME_ON;
            }
            else
            {

                VolumeLabel.text = LanguageTools.GetText(3004);
                VolumeSprite.spriteName = ST_VOLUME_OFF;
            }
        }

        public void OnEnable()
        {
            // Unity calls OnEnable before Start on first activation, so the data labels are filled
            // before the title labels are.
            Refresh();
        }
        public void OnMaskBGClick(GameObject go)
        {
            Close();
        }

        public void OnChangeNameButtonClick()
        {
            ChangeNameWindow.SetActive(true);
        }

        public void OnChangeHeadPicButtonClick()
        {
            HeadPicChoseWindow.SetActive(true);
        }
        /// <summary>
        /// 兑换码。
        /// </summary>
        public void OnExchangeButtonClick()
        {
            ExchangeWindow.SetActive(true);
        }

        public void HeadSpriteChange(string spriteName)
        { 
            // Sets only the sprite. StaticData.userData.spriteName is unchanged, so the next
            // Refresh shows the stored name again.
            HeadPicSprite.GetComponent<UISprite>().spriteName = spriteName;
        }     

        public void Refresh()
        {            
            ActorIDLabel.text = StaticData.userData.playerId.ToString();
            // Below the maximum level, the label reads exp over that level's LevUpExp, for example
            // "120/300". At or above the maximum it reads "MAX", and no level data is looked up.
            if (StaticData.userData.level < DictPlayerLevelBlo.GetPlayerMaxLevel())
            {
                ExpLabel.text = StaticData.userData.exp.ToString() + "/" + DictPlayerLevelBlo.GetPlayerLevelData(StaticData.userData.level).LevUpExp;
            }
            else
            {
                ExpLabel.text = "MAX";
            }
            HeroListLabel.text = StaticData.userData.heroCount.ToString();
            // AccountLabel shows ruby, the balance that AddRuby raises when a code is redeemed.
            AccountLabel.text = StaticData.userData.ruby.ToString();
            ActorNameLabel.text = StaticData.userData.name;
            HeadPicSprite.GetComponent<UISprite>().spriteName = StaticData.userData.spriteName;
            // unionInfo is read only when hasUnion is true. Otherwise the panel is simply hidden.
            if (StaticData.unionData.hasUnion)
            {
                UnionInfoPanel.SetActive(true);
                UnionNameLabel.text = StaticData.unionData.unionInfo.unionName;
                UnionIdLabel.text = StaticData.unionData.unionInfo.unionId.ToString();
            }
            else
            {
                UnionInfoPanel.SetActive(false);
            }
        }        

        /// <summary>
        /// Refreshing here picks up changes made while another page covered this one.
        /// </summary>
        public override void OnCoverPageRemove()
        {         
            Refresh();
        }
        /// <summary>
        /// 退出公会
        /// </summary>
        public void OnExitUnionButtonClick()
        {
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(4265), ConfirmExitUnion);
        }

        public void OnSettingButtonClick()
        {
			BoxManager.CreateMsgBox (LanguageTools.GetText(4135));
        }

        public void OnVolumeButtonClick()
        {
            if (AudioManager.Instance.bg_play)
            {
                AudioManager.Instance.bg_play = false;
                VolumeLabel.text = LanguageTools.GetText(3004);
                VolumeSprite.spriteName = ST_VOLUME_OFF;
            }
            else
            {
                AudioManager.Instance.bg_play = true;
                VolumeLabel.text = LanguageTools.GetText(3003);
                VolumeSprite.spriteName = ST_VOLUME_ON;
            }          
        }

        private void ConfirmExitUnion(bool isConfirm)
        {
            if(isConfirm)
            {
                // Confirm sends the exit request. Cancel only clears the open message boxes.
                UnionData.AskExitUnion(OnExitUnionCallBack);
            }
            else
            {
                BoxManager.CleanAllBox();
            }
        }

        private void OnExitUnionCallBack(Packet pkt, bool success)
        {
            if(success)
            {
                // Local union data is changed only after a successful reply, then Refresh redraws
                // the panel from it.
                StaticData.unionData.exitUnion();
                Refresh();
            }
        }
    }
}
