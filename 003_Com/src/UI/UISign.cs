using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>
    /// The reward of one sign-in day: ClassId 0 a currency (PropId), 1 a goods (ObjId), ValNum of
    /// it, MultipleNum times for VIP VLId and above.
    /// </summary>
    public class UISign
    {
        public int SignDay;
        public int classId;
        public int objId;
        public int propId;
        public float valNum;
        public int vipLevelId;
        public int multipleNum;

        public UISign(DictSignInReward reward)
        {
            SignDay = reward.DayNum;
            classId = reward.ClassId;
            objId = reward.ObjId;
            propId = reward.PropId;
            valNum = reward.ValNum;
            vipLevelId = reward.VLId;
            multipleNum = reward.MultipleNum;
        }
    }
}
