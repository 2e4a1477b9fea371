/*
 * Lets the player rename their character. Each time the window is enabled, a random name is put
 * into the input's placeholder, and the random button replaces it with a new one. Confirm sends
 * the displayed label text to the server. On a successful reply, the name is stored in
 * StaticData.userData, the window hides, and the UserSetting page is refreshed so its name label
 * matches. Clicking the mask closes the window without sending anything.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// 修改队伍名称界面。
    /// </summary>
    public class ChangeTeamNameWindow : MonoBehaviour
    {
        public UILabel titleLabel;
        public GameObject cancelButton;
        public GameObject confirmButton;

        public GameObject inputWindow;
        public GameObject randomButton;
        public GameObject maskWindow;
        // Use this for initialization
        void Start()
        {
            UIEventListener.Get(maskWindow).onClick = OnCancelButtonClck;
        }

        // Update is called once per frame
        void Update()
        {

        }
        void OnEnable()
        {
            Init();
        }

        

        public void Init()
        {
            titleLabel.text = LanguageTools.GetText(4100);
            inputWindow.GetComponent<UIInput>().defaultText = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo.GetRandomName();
        }


        public void OnRandomButtonClick()
        {
           inputWindow.GetComponent<UIInput>().defaultText = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo.GetRandomName();
        }

        public void OnConfirmButtonClick()
        {
            CSChangePlayerName msg = new CSChangePlayerName();
            // Reads the text shown by the input's child object named Label, not UIInput.value.
            msg.randomName = inputWindow.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text;
            // An empty label sends nothing, and the window stays open.
            if (msg.randomName != string.Empty)
            {
                NetManager.instance.SendHttp(10054, msg, OnChangePlayerNameDone, true);
            }

        }

        public void OnChangePlayerNameDone(Packet pkt, bool success)
        {
            if (success)
            {
                StaticData.userData.name = inputWindow.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text;
                this.gameObject.SetActive(false);

                PageManager.GetInstance().UserSetting.GetComponent<UserSetting>().Refresh();
            }
        }

        public void OnCancelButtonClck(GameObject go)
        {
            this.gameObject.SetActive(false);
        }

    }
}
