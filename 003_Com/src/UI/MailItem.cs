/*
 * Fills one row of the mail list from StaticData.mailbox: title, read-state icon, summary,
 * attachment text and one picture. Init sets the text, then MailIcon draws by mailType: for type 0
 * the first hero or equipment attachment, for types 1 and 2 a hero portrait whose id comes from
 * the comma-separated content. Sprites created for type 0 attachments are kept in smallIcons so a
 * later Init on the same row destroys them before drawing new ones.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Com.Cyvenex.H1.Blo;
namespace UI
{
	public class MailItem : MonoBehaviour
	{
		public enum OpenState
		{
			OPEN=0,
			CLOSE=1
		}
        /// <summary>
        /// Sprite names set on equipmentIcon for read and unread system mail.
        /// </summary>
        private const string MAIL_OPEN = "UI_email_yidu";
        private const string MAIL_CLOSE = "UI_email_weidu";
        public UISprite equipmentIcon;
        public UILabel number;   //数量
        public UILabel titleLable; //邮件title  
        public UILabel introduce;   //邮件内容
		public UIAtlas EquipmentAtlas;
		public UIAtlas BgAtlas1;
		public UIAtlas BgAtlas2;
		public UIAtlas mailAtlas;
        public UIAtlas mailIcon;
        public UISprite mailIconSprite;
        public int mailid;

        private UIMail mailInfo;
		public PortraitIcon iconInfo;
        public UIAtlas soulAtlas;
        public OpenState state = OpenState.CLOSE;
        /// <summary>
        /// Sprites MailIcon adds under the portrait or equipmentIcon, destroyed before each new
        /// type 1 or type 2 attachment picture.
        /// </summary>
        private List<UISprite> smallIcons = new List<UISprite>();

        /// <summary>
        /// Title order: system mails get the fixed text 1041, but a non-empty title then replaces
        /// it, so a titled system mail shows its own title. The count label shows annexText unless
        /// mailType is 1 or 2, which get fixed texts.
        /// </summary>
        public void Init(int id)
        {
            //初始化邮件内容
            mailid = id;
			mailInfo= StaticData.mailbox[id];

			titleLable.text=LanguageTools.GetText(1250)+"[b23230]"+mailInfo.title+"[-]";
			if(mailInfo.isSystem==true){
				// Unread system mail gets the unread sprite and full colour; read mail gets the
				// other sprite and an icon dimmed to 0.75 grey (Color.gray times 1.5).
				if(mailInfo.unread==true){
					equipmentIcon.spriteName=MAIL_CLOSE;
                    mailIconSprite.color=Color.white;
				}
				else {
					equipmentIcon.spriteName=MAIL_OPEN;
                    mailIconSprite.color=Color.gray*1.5f;
				}
				titleLable.text=LanguageTools.GetText(1250)+"[b23230]"+LanguageTools.GetText(1041)+"[-]";
			}
			if(mailInfo.title!=null&&mailInfo.title.Length!=0)
			{		
				titleLable.text=LanguageTools.GetText(1250)+"[b23230]"+mailInfo.title+"[-]";
			}
			
			MailIcon();
			introduce.text=mailInfo.summary;
			number.text=mailInfo.annexText;
			if(mailInfo.mailType==1)
			{
				number.text=LanguageTools.GetText(1044);
			}
			else if(mailInfo.mailType==2)
			{
				number.text=LanguageTools.GetText(1103);
			}
        }
		//物品图标
        private void MailIcon()
        {
			// Type 0 hides the portrait first; only the first attachment of type 1 or 2 is drawn,
			// as both branches end with break, and type 0 attachments are passed over.
			if(mailInfo.mailType ==0){
				if(this.iconInfo!=null)
				{
					this.iconInfo.gameObject.SetActive(false);
				}
	            foreach(UIAnnex  annex in  mailInfo.annexList)
	            {
	                if(annex.type==1)
	                {
	                    if (smallIcons.Count != 0)
	                    {
	                        foreach (UISprite sprite in smallIcons)
	                        {
	                            if (sprite != null && sprite.gameObject != null)
	                            {
	                                GameObject.Destroy(sprite.gameObject);
	                            }
	                        }
	                        smallIcons.Clear();
	                    }
	                    // Without a portrait object there is nowhere to draw the hero, so the
	                    // search stops.
	                    if(iconInfo==null||iconInfo.gameObject==null){
	                        break;
	                    }

	                    this.iconInfo.gameObject.SetActive (true);
						UIHero uiHero = UIHero.GetHeroById(annex.itemId);
	                    SimpleHeroInfo simpleHeroInfo=new SimpleHeroInfo();
	                    simpleHeroInfo.heroName=uiHero.heroPic;
	                    // heroId is set to 1 rather than to the hero id, unlike the other
	                    // portrait paths.
	                    simpleHeroInfo.heroId=1;
	                    simpleHeroInfo.quality=uiHero.quality;
	                    simpleHeroInfo.issimple=true;
	                    this.iconInfo.Init(simpleHeroInfo);
						// A light sprite under the portrait spins in a looping 0 to 90 degree
						// TweenRotation and is tinted by quality: 3 blue, 2 green, anything else
						// yellow.
						UISprite tem = NGUITools.AddSprite(iconInfo.gameObject,soulAtlas,"UI_light_win");
						//旋转动画
						TweenRotation lightRotation=tem.gameObject.AddComponent<TweenRotation>();
						lightRotation.from=new Vector3(0,0,0);	
						lightRotation.to=new Vector3(0,0,90);
						lightRotation.style=UITweener.Style.Loop;
	                    tem.SetDimensions(150, 150);
	                    tem.color=simpleHeroInfo.quality==3?Color.blue:simpleHeroInfo.quality==2?Color.green:Color.yellow;
	                    tem.depth=6;
	                    smallIcons.Add(tem);
						this.iconInfo.transform.localScale=Vector3.one;
						break;
	                }
					else if(annex.type==2)
					{
						UIEquipment ueqip = StaticData.equipList_Handle[annex.itemId];
						if (equipmentIcon != null)
	                    {
	                        if (smallIcons.Count != 0)
	                        {
	                            foreach (UISprite sprite in smallIcons)
	                            {
	                                if (sprite != null && sprite.gameObject != null)
	                                {
	                                    GameObject.Destroy(sprite.gameObject);
	                                }
	                            }
	                            smallIcons.Clear();
	                        }
	                        //显示装备icon
	                        if (ueqip.equipType != EquipmentType.SOUL_STONE)
	                        {
	                            UISprite item = NGUITools.AddSprite(this.equipmentIcon.gameObject, EquipmentAtlas, ueqip.icon);
	                            item.SetDimensions(108, 108);
	                            smallIcons.Add(item);
	                        }
	                        string spriteName = string.Empty;
	                        if (ueqip.equipType == EquipmentType.ROULEAU_FRAGMEN || ueqip.equipType == EquipmentType.EQUIP_FRAGMEN)
	                        {
	                            spriteName = "UI_suipian_kuang_" + (int)ueqip.quality;
	                        }
	                        else if (ueqip.equipType == EquipmentType.SOUL_STONE)
	                        {
	                            spriteName = "UI_hunpo_kuang";
	                            UISprite soul = NGUITools.AddSprite(this.equipmentIcon.gameObject, mailIcon, ueqip.icon);
	                            soul.SetDimensions(108, 108);
	                            smallIcons.Add(soul);
	                        }
	                        else
	                        {
	                            spriteName = "UI_weapon_kuang_" + (int)ueqip.quality;
	                        }

	                        UISprite frame = NGUITools.AddSprite(this.equipmentIcon.gameObject, EquipmentAtlas, spriteName);
	                        frame.SetDimensions(108, 108);
	                        smallIcons.Add(frame);
	                    }
						break;
					}
				}
			}else if(mailInfo.mailType ==2){
				// Type 2 mails read the hero id from field 6 of the content, type 1 mails from
				// field 3; fewer fields make the index throw.
				string[] str=mailInfo.content.Split(',');
				UIHero uihero=UIHero.GetHeroById(int.Parse(str[6]));
				if(this.iconInfo!=null)
				{
					this.iconInfo.gameObject.SetActive (true);
					SimpleHeroInfo simpleHeroInfo=new SimpleHeroInfo();
					simpleHeroInfo.star=uihero.star;
					simpleHeroInfo.heroName=uihero.heroPic;
					simpleHeroInfo.quality=uihero.quality;
					simpleHeroInfo.heroId=uihero.heroId;
					simpleHeroInfo.issimple=true;
					this.iconInfo.Init(simpleHeroInfo);
				}
			}else if(mailInfo.mailType ==1){
				string[] str=mailInfo.content.Split(',');
				UIHero uihero=UIHero.GetHeroById(int.Parse(str[3]));
				if(this.iconInfo!=null)
				{
					this.iconInfo.gameObject.SetActive (true);
					SimpleHeroInfo simpleHeroInfo=new SimpleHeroInfo();
					simpleHeroInfo.star=uihero.star;
					simpleHeroInfo.heroName=uihero.heroPic;
					simpleHeroInfo.quality=uihero.quality;
					simpleHeroInfo.heroId=uihero.heroId;
					simpleHeroInfo.issimple=true;
					this.iconInfo.Init(simpleHeroInfo);
				}
			}
        }
	}
}
