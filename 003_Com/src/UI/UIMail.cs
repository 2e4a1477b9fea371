using UnityEngine;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    /// <summary>
    /// One mail of the player's mailbox, with its annexes.
    /// </summary>
    public partial class UIMail
    {
        public int id;
        public string title;
        public string content;
        public bool unread;
        bool annexTaken;
        public long sendTime;
        public int mailType;
        public List<UIAnnex> annexList = new List<UIAnnex>();

        /// <summary>
        /// True while the mail has annexes not claimed yet; set false once they are claimed.
        /// </summary>
        public bool hasAnnex
        {
            get { return !annexTaken && annexList.Count > 0; }
            set { annexTaken = !value; }
        }

        /// <summary>
        /// ReadState 0 is a mail not read yet.
        /// </summary>
        public UIMail(InstPlayerMailbox mailbox)
        {
            id = (int)mailbox.PMId;
            title = mailbox.Title;
            content = mailbox.Content;
            unread = mailbox.ReadState == 0;
            sendTime = mailbox.SendTime;
            mailType = mailbox.MailType;
        }

        /// <summary>
        /// Asks the server for the mailbox again.
        /// </summary>
        public static void AskMail(object message)
        {
            NetManager.instance.SendHttp((int)NetUrl.GetMail, new CSGetMail(), AskMailCallback, false);
        }

        static void AskMailCallback(Packet packet, bool success)
        {
            if (!success)
                return;
            SCGetMail sc = (SCGetMail)packet.Body;
            StaticData.InitMail(sc.mailBoxs);
            StaticData.InitMailAnnex(sc.accessorys);
            StaticData.isHasMailInfo = StaticData.mailbox.Count > 0;
            StaticData.isFinishAskingMailInfo = true;
        }
    }

    /// <summary>
    /// One annex of a mail: type 0 is a currency (resType 0 exp, 1 money, 2 ruby, 24 power), 1 a
    /// goods (itemId).
    /// </summary>
    public class UIAnnex
    {
        public int mailId;
        public int type;
        public int itemId;
        public int resType;
        public int count;

        public UIAnnex(Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory accessory)
        {
            mailId = (int)accessory.PMId.GetValueOrDefault();
            type = accessory.ClassId;
            itemId = accessory.ObjId;
            resType = accessory.PropId;
            count = accessory.ValNum;
        }

        public UIAnnex(InstPlayerMailAccessory accessory)
        {
            mailId = (int)accessory.PMId;
            type = accessory.ClassId;
            itemId = accessory.ObjId;
            resType = accessory.PropId;
            count = accessory.ValNum;
        }
    }
}
