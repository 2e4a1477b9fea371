/*
 * Redeems an activation code. Confirm sends the typed code, and the reply's item list is tallied
 * by class into two currency totals, per-equipment counts and a list of hero ids. Those totals are
 * applied to StaticData and UIHero, then passed to ExchangeResultWindow.Init to draw the summary,
 * and the result window is shown. Enabling the window clears the previous code, and cancel hides
 * both windows.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;

namespace UI
{
    public class ExchangeInputWindow : MonoBehaviour
    {
        /// <summary>
        /// Must carry an ExchangeResultWindow component, which the callback looks up on every
        /// successful redeem.
        /// </summary>
        public GameObject ResultWindow;
        public UIInput ActiveCodeInput;
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        void OnEnable()
        {
            ActiveCodeInput.defaultText = LanguageTools.GetText(4138);
            // Clearing the value on each enable means a reopened window starts with an empty code
            // and only the placeholder text.
            ActiveCodeInput.value = string.Empty;
        }

        /// <summary>
        /// 确认兑换。
        /// </summary>
        public void OnConfirmButtonClick()
        {
            string code = ActiveCodeInput.value;
            CSUseActiveCode msg = new CSUseActiveCode();
            msg.codeNum = code;
            // The reply goes to OnUseActiveCodeCallBack. A failed request changes nothing and
            // leaves this window open.
            NetManager.instance.SendHttp(10156, msg, OnUseActiveCodeCallBack, true);
        }

        /// <summary>
        /// 取消兑换。
        /// </summary>
        public void OnCancelButtonClick()
        {
            ResultWindow.SetActive(false);
            this.gameObject.SetActive(false);
        }

        private void OnUseActiveCodeCallBack(Packet pkt, bool success)
        {
            if(success)
            {
                SCUseActiveCode msg = (SCUseActiveCode)pkt.Body;

                //monster_soul月光灵晶（coin）uranium核能铀(gold) 
                int totalMonster_soul = 0;
                int totalUranium = 0;
                Dictionary<int, int> dictEquipment = new Dictionary<int, int>();
                List<int> listHeroIds = new List<int>();
                // Each entry is routed by ClassId: 1 is a hero, 0 is a currency chosen by PropId 1
                // or 2, and 2 is equipment. Any other class or prop id is skipped.
                foreach(CodeResult result in msg.itemList)
                {
                    int classId = result.ClassId;
                    int propId = result.PropId;
                    int objId = result.ObjId;
                    int valNum = result.valNum;

                    // 英雄
                    if(classId == 1)
                    {
                        // For a hero not yet gained, the reply's hero record and skills are
                        // converted and handed over. For one already owned, nulls are passed.
                        // Either way the id is listed so the result screen shows it.
                        if(!UIHero.GetHeroById(objId).isGain)
                        {
                            InstPlayerHero instPlayerHero = ProtoToModel.toInstPlayerHero(result.hero);
                            List<InstHeroSkill> listInstHeroSkill = ProtoToModel.toInstHeroSkills(result.heroSkills);                                
                            UIHero.UseActiveCodeGetHero(result.ObjId, instPlayerHero, listInstHeroSkill);
                            listHeroIds.Add(objId);
                        }
                        else
                        {
                            UIHero.UseActiveCodeGetHero(result.ObjId, null, null);
                            listHeroIds.Add(objId);
                        }
                    }
                    else if(classId == 0)
                    {
                        if(propId == 1)
                        {
                            totalMonster_soul += valNum;
                        }
                        else if(propId == 2)
                        {
                            totalUranium += valNum;
                        }
                    }
                    // 装备
                    else if(classId == 2)
                    {
                        // Duplicate equipment ids are summed. For example, entries for id 500 with
                        // 1 and 2 give {500: 3}.
                        if(dictEquipment.ContainsKey(objId))
                        {
                            dictEquipment[objId] += valNum;
                        }
                        else
                        {
                            dictEquipment.Add(objId, valNum);
                        }
                    }
                }

                // Totals are applied once after the loop, even when they are zero.
                StaticData.userData.AddMoney(totalMonster_soul);
                StaticData.userData.AddRuby(totalUranium);
                StaticData.AddEquipment(dictEquipment);
                ResultWindow.GetComponent<ExchangeResultWindow>().Init(totalMonster_soul, totalUranium, dictEquipment, listHeroIds);
                ResultWindow.SetActive(true);
            }
        }
    }
}
