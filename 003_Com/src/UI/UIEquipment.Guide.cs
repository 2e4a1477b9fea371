using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>What the field guide and the item popup read of a goods: the player level it asks for
    /// (-1: not listed), the value it adds to an attribute (its Dict_Goods_Prop rows), where it comes
    /// from (its Dict_Goods_Desc texts) and what it sells for.</summary>
    public partial class UIEquipment
    {
        public string Introduce
        {
            get { return string.Join("\n", resouceDesc); }
        }

        public int price
        {
            get { return DictGoodsBlo.GetGoodById(equipId).Price; }
        }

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
