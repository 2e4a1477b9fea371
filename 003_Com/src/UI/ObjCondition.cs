/*
 * Carries one change entry, with class, object and property ids and an amount, for
 * ObjHelper.AddObject.
 */
namespace UI
{
	public class ObjCondition
	{
		public int classid;
		public int goodsid;
		public int propid;     //属性类型
		public float valnum;
		public string sure = "a";

		public ObjCondition (int _classid ,int _id,int _prop,float _val)
		{
			classid = _classid;
			goodsid = _id;
			propid = _prop;
			valnum = _val;
			sure = "a";
		}
	}
}
