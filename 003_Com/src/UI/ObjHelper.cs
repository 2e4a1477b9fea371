/*
 * Applies a list of ObjCondition entries to local game data, choosing the target by class id and
 * property id and truncating each amount to int.
 */
using System.Collections.Generic;

namespace UI {
	public class ObjHelper
	{
		public ObjHelper ()
		{
		}

		public static void AddObject(List<ObjCondition> data) {
			foreach (ObjCondition cond in data) {
				// Class 0 with property 1, 2, 0 or 24 adds money, ruby, exp or power. Class 1 with
				// property 0 adds exp to hero goodsid. Class 2 adds equipment goodsid, and any
				// other combination is ignored.
				if(cond.classid == 0) {
					if(cond.propid == 1) {
						StaticData.userData.AddMoney((int)cond.valnum);
					}else if(cond.propid == 2) {
						StaticData.userData.AddRuby((int)cond.valnum);
					}else if(cond.propid == 0) {
						StaticData.userData.AddExp((int)cond.valnum);
					}else if(cond.propid == 24) {
						StaticData.userData.AddPower((int)cond.valnum);
					}
				}else if(cond.classid == 1) {
					if(cond.propid == 0) {
						UIHero.GetHeroById(cond.goodsid).AddHeroExp((int)cond.valnum);
					}
				}else if(cond.classid == 2) {
					Dictionary<int,int> equipData = new Dictionary<int, int>();
					equipData [cond.goodsid] = (int)cond.valnum;

					StaticData.AddEquipment(equipData);
				}
			}

		}

	}
}
