using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>
    /// Dict_Goods.Type of a goods.
    /// </summary>
    public enum EquipmentType
    {
        EQUIPMENT = 1,
        SOUL_STONE = 2,//英雄魂石
        EQUIP_FRAGMEN = 3,//装备碎片
        ROULEAU_FRAGMEN = 4,//卷轴碎片
        EXP_WATER = 5,//经验药水
        SWEEP_ROULEAU = 6//扫荡卷轴
    }

    /// <summary>
    /// State of a hero's equipment slot.
    /// </summary>
    public enum EquipmentState
    {
        NOT_HAVE,
        HAVE_CAN_DRESS,
        HAD_DRESS
    }

    /// <summary>
    /// One goods of the table with the count the player holds, where it drops and what it is made
    /// of.
    /// </summary>
    public partial class UIEquipment
    {
        public int equipId;
        public EquipmentType equipType;
        public int objId;
        public int haveCount;
        public int maxStorage;
        /// <summary>
        /// When the count last changed (Utils.Time.GetTime()); the bag shows the newest first.
        /// </summary>
        public long updateTime;
        public string equipCaption;
        public List<string> resouceDesc = new List<string>();
        public List<int> needGoodsIdList = new List<int>();
        public List<int> needGoodsNumList = new List<int>();
        public List<int> copyDropList = new List<int>();

        public UIEquipment(DictGoods dictGoods)
        {
            equipId = dictGoods.GoodsId;
            equipType = (EquipmentType)dictGoods.Type;
            objId = dictGoods.ObjId;
            maxStorage = dictGoods.MaxStorage;
        }

        public void InitByGoods(InstPlayerGoods goods)
        {
            haveCount = goods.GoodsNum;
        }

        /// <summary>
        /// Held goods first, the newest first, then by id.
        /// </summary>
        public static int Comparetor(UIEquipment a, UIEquipment b)
        {
            if ((a.haveCount > 0) != (b.haveCount > 0))
                return a.haveCount > 0 ? -1 : 1;
            if (a.updateTime != b.updateTime)
                return b.updateTime.CompareTo(a.updateTime);
            return a.equipId - b.equipId;
        }

        public static UIEquipment GetEquipById(int id)
        {
            if (StaticData.equipList_Handle == null || !StaticData.equipList_Handle.ContainsKey(id))
                return null;
            return StaticData.equipList_Handle[id];
        }

        /// <summary>
        /// The goods the battle dropped go to the bag.
        /// </summary>
        public static void AddEquipemnt(object message)
        {
            StaticData.AddEquipment(StaticData.dropGoodsKit.DropItemList);
        }
    }
}
