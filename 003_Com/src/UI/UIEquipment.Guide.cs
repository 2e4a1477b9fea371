using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>What the field guide reads of a goods: the player level it asks for (-1: not listed)
    /// and the value it adds to an attribute (its Dict_Goods_Prop rows).</summary>
    public partial class UIEquipment
    {
        public int PreidLevelLimit
        {
            get { return DictGoodsBlo.GetGoodById(equipId).LevelLimit; }
        }

        public float PropValue(DictPropEnum prop)
        {
            float sum = 0;
            foreach (DictGoodsProp row in DictGoodsBlo.GetGoodsPropById(equipId))
                if (row.PropId == (int)prop) sum += (float)row.PropValue;
            return sum;
        }
    }
}
