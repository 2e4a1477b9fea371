using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>A goods' rank: the level of its equipment quality level (Dict_Goods_Desc.EQLId), 0 when it has none.</summary>
    public partial class UIEquipment
    {
        public int rankStar
        {
            get
            {
                foreach (DictGoodsDesc desc in DictGoodsBlo.GetAllGoodsDescs())
                {
                    if (desc.GoodsId != equipId) continue;
                    foreach (DictEquipQualityLevel level in DictEquipEnchantData.GetAllEquipQualityLevel())
                        if (level.EQLId == desc.EQLId) return level.LevelNum;
                }
                return 0;
            }
        }
    }
}
