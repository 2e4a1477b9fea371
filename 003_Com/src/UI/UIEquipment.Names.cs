using Com.Cyvenex.H1.Blo;

namespace UI
{
    /// <summary>
    /// What a goods shows: its name and picture (Dict_Goods), its quality (Dict_Goods_Quality) and
    /// the frame its picture sits in.
    /// </summary>
    public partial class UIEquipment
    {
        public string name
        {
            get { return DictGoodsBlo.GetGoodById(equipId).Name; }
        }

        public string icon
        {
            get { return DictGoodsBlo.GetGoodById(equipId).Icon; }
        }

        public int quality
        {
            get { return DictGoodsQualityBlo.GetQualityByGoodsID(equipId); }
        }

        /// <summary>
        /// The frame: a soul stone's, a fragment's of its quality ("UI_suipian_kuang_3"), or an
        /// equipment's of its quality ("UI_weapon_kuang_3").
        /// </summary>
        public string iconAtlas
        {
            get
            {
                if (equipType == EquipmentType.SOUL_STONE)
                    return "UI_hunpo_kuang";
                if (equipType == EquipmentType.EQUIP_FRAGMEN || equipType == EquipmentType.ROULEAU_FRAGMEN)
                    return "UI_suipian_kuang_" + quality;
                return "UI_weapon_kuang_" + quality;
            }
        }
    }
}
