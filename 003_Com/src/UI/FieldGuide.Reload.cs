namespace UI
{
    using Com.Cyvenex.H1.DictEnum;
    using System.Collections;

    public partial class FieldGuide
    {
        /// <summary>
        /// A tab of attributes: the listed equipment that adds to any of props, the most first
        /// (equal values keep the level order), from page 1.
        /// </summary>
        private IEnumerator _ReloadData(params DictPropEnum[] props)
        {
            this.InitData();
            this.longItemEquipmentList.RemoveAll(e => Value(e, props) <= 0f);
            // A stable sort: the list arrives in level order.
            System.Collections.Generic.List<UIEquipment> sorted = new System.Collections.Generic.List<UIEquipment>(this.longItemEquipmentList);
            this.longItemEquipmentList.Clear();
            foreach (UIEquipment equipment in sorted)
            {
                int at = this.longItemEquipmentList.FindIndex(e => Value(e, props) < Value(equipment, props));
                if (at < 0) this.longItemEquipmentList.Add(equipment); else this.longItemEquipmentList.Insert(at, equipment);
            }
            this.maxPageCount = (this.longItemEquipmentList.Count + CellsPerPage - 1) / CellsPerPage;
            this.currentPageCount = 1;
            this.DoPageChange();
            yield break;
        }

        private static float Value(UIEquipment equipment, DictPropEnum[] props)
        {
            float sum = 0;
            foreach (DictPropEnum prop in props) sum += equipment.PropValue(prop);
            return sum;
        }
    }
}
