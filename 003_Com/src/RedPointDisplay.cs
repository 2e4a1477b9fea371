/*
 * Refreshes the lobby's red-point flags from the server. InquiryDisplayRedPoint asks TickKit for
 * the game state. Its callback copies the arena, mail and free-gamble flags into StaticData, hands
 * the player tasks to UITask and posts two TAG_CHANGE messages. It then works out the level-gift
 * flags.
 */
using System;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using UI;
using Com.Cyvenex.H1.DbModel;
using InstPlayerTask = Com.Cyvenex.H1.DbModel.InstPlayerTask;
using Com.Cyvenex.H1.Communication.Model;

public class RedPointDisplay
{
    public RedPointDisplay()
    {

    }

    /// <summary>
    /// 大厅主面板红点显示
    /// </summary>
    public static void InquiryDisplayRedPoint()
    {
        if (TickKit.GetInstance() != null)
        {
            TickKit.GetInstance()._AskGameState(InquiryDisplayRedPointCallback);
        }
    }

    private static void InquiryDisplayRedPointCallback(Packet packet, bool result)
    {
        if (result)
        {
            SCGameState scPacket = packet.Body as SCGameState;
            StaticData.isArenaRedPointShow = (scPacket.isShowArena == 1);
            StaticData.isMainMailShow = (scPacket.isShowMail == 1);
            StaticData.isFreeGamble = scPacket.isFreeGamble == 1;
            List<InstPlayerTask> instPlayerTaskList = ProtoToModel.toInstPlayerTasks(scPacket.playerTask);
            UITask.SetTaskData(instPlayerTaskList);
            DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 3);
            DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
            // An empty gift list returns before the level-gift flags are reset, so their earlier
            // values stay.
            if (scPacket.levGiftStr == String.Empty)
            {
                return;
            }
            int taskFlag = scPacket.levGiftflag;
            string[] levelGift = scPacket.levGiftStr.Split('|');
            int index = 0;
            int rightOne = 1;
            StaticData.haveCanPickUpLevelReward = false;
            StaticData.isAllLevelGiftPickUp = true;
            // Entry i of the '|' list pairs with bit i of levGiftflag, and a set bit counts as
            // picked up. Example: "10|20|30" with flag 1 and player level 25. Entry 0 is skipped;
            // entry 1 clears isAllLevelGiftPickUp and, since 25 >= 20, sets
            // haveCanPickUpLevelReward and stops.
            foreach (string levStr in levelGift)
            {
                int flagBit = taskFlag & rightOne;
                int needLevel = Convert.ToInt32(levStr);
                if (flagBit == 0)
                {
                    StaticData.isAllLevelGiftPickUp = false;
                    if (StaticData.userData.level >= needLevel)
                    {
                        StaticData.haveCanPickUpLevelReward = true;
                        break;
                    }
                }
                index++;
                rightOne = rightOne * 2;
            }
        }
    }

}
