/*
 * Shows the details of one equipment item and offers the actions that fit its type.
 * Init(UIEquipment) stores the item and then fills labels, icon, frame and buttons through the
 * long overload, which reads the stored item's type. Open and Close fade the panel in and out with
 * tweens. The Open* methods open other pages, each with a query-style string built from the stored
 * item.
 */
using System;
using UnityEngine;

namespace UI
{
	public class Introduce : MonoBehaviour
	{
		[SerializeField]
		private UILabel name;

		[SerializeField]
		private UILabel quality;

		[SerializeField]
		private UILabel stage;

		[SerializeField]
		private UILabel description;

		[SerializeField]
		private UILabel price;

		[SerializeField]
		private GameObject awardQuality;

		[SerializeField]
		private UIButton sellThisGoodsButton;

		[SerializeField]
		private UIButton drinkEXPWaterButton;

		[SerializeField]
		private UIButton detailsButton;

		[SerializeField]
		private UIButton openCrafredItem;

		[SerializeField]
		private TweenAlpha anim_TweenAlpha;

		[SerializeField]
		private TweenPosition pos_TweenPos;

		[SerializeField]
		private UILabel cost_Txt;

		[SerializeField]
		private UILabel defaultPrice_Txt;

		[SerializeField]
		private UILabel description_Txt;

		[SerializeField]
		private UILabel please_Txt;

		[SerializeField]
		private UILabel use_Txt;

		public UISprite conponent;

		public UISprite otherComponent;

		public UISprite ExtensionComponent;

		public UIEquipment equipment;

		/// <summary>
		/// True while the close fade runs. It blocks repeated DoClose
		/// calls until OnFinishClose.
		/// </summary>
		private bool isClosing;

		/// <summary>
		/// Set on open and cleared on close, so the slide tween rewinds only on the first open
		/// after each close.
		/// </summary>
		private bool FirstOpen;

		public int securedParent = -1;

		/// <summary>
		/// Lets the fixed label texts be fetched from LanguageTools and resized only on the first
		/// Init call.
		/// </summary>
		private bool NoLauguage = true;

		public void Close()
		{
			DoClose();
		}

		protected void DoOpen()
		{
			// The object is activated before the tweens play, since a tween on an inactive object
			// would not run.
			if (!gameObject.activeSelf)
				gameObject.SetActive(true);

			if (!FirstOpen)
			{
				pos_TweenPos.ResetToBeginning();
				FirstOpen = true;
			}
			anim_TweenAlpha.PlayForward();
			pos_TweenPos.Play(true);
		}

		public void Open()
		{
			DoOpen();
		}

		protected void DoClose()
		{
			// A close call made while the fade-out is still running is ignored.
			if (isClosing) return;

			isClosing = true;
			// The fade-out always runs for 0.3 seconds, whatever duration the fade-in used.
			anim_TweenAlpha.duration = 0.3f;
			anim_TweenAlpha.PlayReverse();

			FirstOpen = false;

			// Invoke finds OnFinishClose by its string name, so renaming that method stops
			// isClosing from being reset.
			Invoke("OnFinishClose", anim_TweenAlpha.reverseTime);
		}

		public void OnFinishClose()
		{
			isClosing = false;
		}

		public void OpenSellGoods()
		{
			// For example, id 5 with count 2 and quality 3 gives
			// "id=5&count=2&quality=3&icon=...&name=...&price=...".
			string itemParam = "id=" + equipment.equipId + "&count=" + equipment.haveCount +
			                   "&quality=" + (int)equipment.quality + "&icon=" + equipment.icon +
			                   "&name=" + equipment.name + "&price=" + equipment.price;

			PageManager.GetInstance().OpenPage("SellGoods", itemParam);
		}

		public void OpenDrinkExpWater()
		{
			PageManager.GetInstance().OpenPage("DrinkExpWater", "id=" + equipment.equipId);
		}

		public void OpenCrafredItem()
		{
			PageManager.GetInstance().OpenPage("ClipCraftedItem", "id=" + equipment.equipId);
		}

		public void OpenDetails()
		{
			string itemParam = "id=" + equipment.equipId +
			                   "&quality=" + (int)equipment.quality + "&icon=" + equipment.icon;

			PageManager.GetInstance().OpenPage("Details", itemParam);
		}

		/// <summary>
		/// equipment must be set before the other overload runs. That overload reads
		/// equipment.equipType.
		/// </summary>
		public void Init(UIEquipment _equipment)
		{
			equipment = _equipment;
			Init((int) _equipment.quality, _equipment.icon, _equipment.name, _equipment.haveCount + string.Empty,
				_equipment.Introduce, _equipment.equipCaption, _equipment.price + string.Empty,
				_equipment.equipType == EquipmentType.EXP_WATER);
		}

		/// <summary>
		/// The parameters are not used as their names suggest. From Init(UIEquipment), hasTxtStage
		/// gets haveCount for the quality label, hasTxtDescription gets Introduce for the stage
		/// label, and hasTxtDescription_2 gets equipCaption for the description label.
		/// </summary>
		public void Init(int quality, string iconName, string txtName, string hasTxtStage, string hasTxtDescription,
			string hasTxtDescription_2, string hasTxtPrice, bool hasDrinkEXPWaterButton)
		{
			if (NoLauguage)
			{
				defaultPrice_Txt.text = LanguageTools.GetText(1006);
				defaultPrice_Txt.MakePixelPerfect();
				description_Txt.text = LanguageTools.GetText(1007);
				description_Txt.MakePixelPerfect();
				please_Txt.text = LanguageTools.GetText(1008);
				please_Txt.MakePixelPerfect();
				cost_Txt.text = LanguageTools.GetText(1010);
				cost_Txt.MakePixelPerfect();
				use_Txt.text = LanguageTools.GetText(1031);
				use_Txt.MakePixelPerfect();
				NoLauguage = false;
			}

			// An EXP water item shows the use button; every other item shows details. Fragments
			// override both and show only the craft button.
			if (hasDrinkEXPWaterButton)
			{
				detailsButton.gameObject.SetActive(false);
				drinkEXPWaterButton.gameObject.SetActive(true);
				openCrafredItem.gameObject.SetActive(false);
			}
			else
			{
				detailsButton.gameObject.SetActive(true);
				drinkEXPWaterButton.gameObject.SetActive(false);
				openCrafredItem.gameObject.SetActive(false);
			}

			// This test runs after the if/else above, so for fragments it overrides that choice.
			if(equipment.equipType == EquipmentType.ROULEAU_FRAGMEN || equipment.equipType == EquipmentType.EQUIP_FRAGMEN)
			{
				detailsButton.gameObject.SetActive(false);
				drinkEXPWaterButton.gameObject.SetActive(false);
				openCrafredItem.gameObject.SetActive(true);
			}

			conponent.spriteName = iconName;
			// The frame sprite name is built from the quality: quality 3 gives "UI_weapon_kuang_3"
			// for an ordinary item and "UI_suipian_kuang_3" for a fragment, while soul stones use
			// one fixed frame.
			if (equipment.equipType == EquipmentType.ROULEAU_FRAGMEN || equipment.equipType == EquipmentType.EQUIP_FRAGMEN)
			{
				otherComponent.spriteName = "UI_suipian_kuang_" + quality;
			}
			else if (equipment.equipType == EquipmentType.SOUL_STONE)
			{
				otherComponent.spriteName = "UI_hunpo_kuang";
			} else{
				
				otherComponent.spriteName = "UI_weapon_kuang_" + quality;
			}
			ExtensionComponent.spriteName = iconName;
			// The frame gets the higher depth so it is drawn over the icon.
			conponent.depth = 100;
			otherComponent.depth = 101;
			securedParent = -1;
			name.text = txtName;// 装备名称
			// The bracketed hex codes are NGUI colour markup, and "[-]" ends the colour that wraps
			// hasTxtStage.
			this.quality.text = "[413b3b]" + LanguageTools.GetText(1037) +"[851f08] " + hasTxtStage + " [-]" + LanguageTools.GetText((1038));	// 装备专用品阶
			stage.width = 6;
			// Literal backslash-n pairs in the text become real line breaks.
			this.description.text = hasTxtDescription_2.Replace("\\n","\n").Replace("\\n","\n");
			description.width = 6;
			price.text = hasTxtPrice;	// 装备默认卖价

			// When the text is null, the stage label keeps its old text and the name and id are
			// logged instead.
			if (hasTxtDescription == null) {
				Debug.LogError(txtName);
				Debug.LogError(equipment.equipId);
			}else{
				this.stage.text = hasTxtDescription.Replace("\\n","\n").Replace("\\n","\n");
			}
		}
	}
}
