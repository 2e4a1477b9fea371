/*
 * Shows one mail as a letter, taken from StaticData.mailbox by the "id" option, with its content
 * split on commas into fields. Field 0 is cast to the award type of the title icon, field 1 is the
 * letter text, and fields from index 3 on are hero ids drawn as portraits. Claiming the attachment
 * sends a request whose callback credits resources and items, removes the mail from the MailBox
 * page and closes. Closing sends the read state.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using NetWork.Layer;
namespace UI
{
public class MailContentSuccess : Page
{
	public enum MailType
	{
		CUSTTOM=0,  //自定义
		TREASURE_DEFEATED=1,//通天塔-普通
		TREASURE_SUCCESS=2  //通天塔-英雄
	}
    public UISprite letterFont; //信纸XX
	public MailText  letterContent ;
    public UIGrid head;
    public PortraitIcon content;
	public CopyItem copyItem;
    public EquipIcon equipmentIcon;
	public AwardIcon itemIcon;
	public UIMail mailInfo;
	public UIButton sunmmit;
	public UILabel  equipNameLable;
	public MailType type=MailType.TREASURE_SUCCESS;
	public int startPosDiff=30;
    private Vector3 startPos;
    public int count;
	private string[]  jsonStrArray;
	public UILabel headName;
    public MailItem mailIconEquipment;
    protected override void DoOpen()
    {
        Init();
    }

    private void Init()
    {
			
		mailInfo= StaticData.mailbox [int.Parse( options["id"])];
		// Moves the letter down by startPosDiff from wherever it currently sits.
		letterContent.gameObject.transform.localPosition+=new Vector3(0,-startPosDiff,0);
		jsonStrArray=ParseMailContent(mailInfo.content);
		count = jsonStrArray.Length;
		// Uses the count of the first attachment, so annexList must hold at least one entry.
		itemIcon.InitData((AwardIcon.AwardType)int.Parse(jsonStrArray[0]),mailInfo.annexList[0].count);	//title
		// The letter text and the fixed closing line are each wrapped in NGUI colour tags ending
		// with [-].
		letterContent.InitData("[994400]"+jsonStrArray[1]+"[-][010101]"+LanguageTools.GetText(1044)+"[-]");		//content
		equipNameLable.text=LanguageTools.GetText(4021);						//button lable
		headName.text="[000000]"+LanguageTools.GetText(1049)+"[-]";				//icon lable
		PutHero();
    }
	/// <summary>
	/// Splits on commas only; empty fields stay as empty strings, and content without a comma gives
	/// one field, so Init would fail reading field 1.
	/// </summary>
	private string[] ParseMailContent(string text)
	{		
		var  charArray=new char[1];
		charArray[0]=',';
		return text.Split(charArray);
	}
    //Put Hero
    public void PutHero()
    {
			// Each portrait is a clone of the content template, filled from UIHero.GetHeroById and
			// shown at 0.55 scale in the head grid; a non-numeric field makes int.Parse throw.
			for (int i = 3; i < count; i++) { //设置英雄头像3-63
				int heroID = int.Parse (jsonStrArray [i]);
			UIHero uihero = UIHero.GetHeroById (heroID);
			PortraitIcon uiItem = UnityEngine.Object.Instantiate (content) as PortraitIcon;
				SimpleHeroInfo simpleHeroInfo=new SimpleHeroInfo();
				
				simpleHeroInfo.heroName=uihero.heroPic;
				simpleHeroInfo.heroId=uihero.heroId;
				simpleHeroInfo.quality=uihero.star;
				simpleHeroInfo.issimple=true;
				uiItem.Init(simpleHeroInfo);
			head.AddChild (uiItem.gameObject.transform);
			uiItem.gameObject.transform.localScale=Vector3.one*0.55f;
        }
		
    }
    /*
	 * 设置邮件已读
	 * 
	 */
    public void SendOpenState()
    {
        // On success ReadStateCallback clears unread locally and refreshes mailIconEquipment for
        // the same mail id.
        Com.Cyvenex.H1.Communication.CSMailReadState csmailstate = new global::Com.Cyvenex.H1.Communication.CSMailReadState();
        csmailstate.PMId = mailInfo.id;
        NetManager.instance.SendHttp(10072, csmailstate, ReadStateCallback, true);
    }
    public void ReadStateCallback(Packet pak, bool ok)
    {
        if (ok)
        {
			StaticData.mailbox[mailInfo.id].unread = false;
            mailIconEquipment.Init(mailInfo.id);
        }
    }
    //确认
    public void OnClickSubmit()
    {
        Close();
    }
    //点击领取
    public void OnGetAnnex()
    {
        GetMailAnnex();
        
    }
    public void GetMailAnnex()
    {
        Com.Cyvenex.H1.Communication.CSGetMailAccessory csGetMail = new global::Com.Cyvenex.H1.Communication.CSGetMailAccessory();
        csGetMail.PMId = mailInfo.id;

        NetManager.instance.SendHttp(10074, csGetMail, GetAnnexCallback, true);
    }
    /// <summary>
    /// Attachments of type 0 credit a resource by resType: 1 money, 2 ruby, 24 power, 0 exp; other
    /// resTypes are skipped. Type 2 attachments are summed per itemId before AddEquipment, e.g. two
    /// of item 7 with counts 3 and 2 become {7: 5}.
    /// </summary>
    public void GetAnnexCallback(Packet pak, bool ok)
    {
	
        if (ok)
        {
			StaticData.mailbox[mailInfo.id].hasAnnex=false;
            for (int j = 0; j < mailInfo.annexList.Count; j++)
            {
                if (StaticData.mailbox[mailInfo.id].annexList[j].type == 0)
                {                  
					switch(StaticData.mailbox[mailInfo.id].annexList[j].resType)
					{
					case 1:
						StaticData.userData.AddMoney(StaticData.mailbox[mailInfo.id].annexList[j].count);
						break;
					
					case 24:
						StaticData.userData.AddPower(StaticData.mailbox[mailInfo.id].annexList[j].count);
						break;
					case 2:
						StaticData.userData.AddRuby(StaticData.mailbox[mailInfo.id].annexList[j].count);
						break;
					case 0:
						StaticData.userData.AddExp(StaticData.mailbox[mailInfo.id].annexList[j].count);
						break;
					}
                }
            }
            Dictionary<int, int> getData = new Dictionary<int, int>();
            for (int j = 0; j < mailInfo.annexList.Count; j++)
            {
                UIAnnex annexinfo = StaticData.mailbox[mailInfo.id].annexList[j];
                if (annexinfo.type == 2)
                {
                    if (getData.ContainsKey(annexinfo.itemId))
                    {
                        getData[annexinfo.itemId] += annexinfo.count;
                    }
                    else
                    {
                        getData.Add(annexinfo.itemId, annexinfo.count);
                    }
                }
            }
            StaticData.AddEquipment(getData);
            // Needs the MailBox page on the stack (hidden under this letter), or this line throws
            // after the rewards are already added.
            PageManager.GetInstance().MailBox.GetComponent<MailBox>().DeleteMail(mailInfo.id);
            Close();
        }
    }

    /// <summary>
    /// Runs on every close, including the one after claiming, so the read state is sent each time.
    /// </summary>
    protected override void DoClose()
    {

        SendOpenState();

    }

    protected override void SaveOptString()
    {
        base.SaveOptString();
    }

}
}
