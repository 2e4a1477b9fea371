using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>
    /// One chapter (Dict_Big_Copy) and its copies. A new chapter enters StaticData's chapter lists
    /// itself: chapterKeyList by id, and the normal or elite lists by the type of its copies.
    /// </summary>
    public class ChapterData
    {
        public int ChapterId;
        public int orderId;
        /// <summary>
        /// Dict_Copy.Type of the chapter's copies (DictCopyTypeEnum).
        /// </summary>
        public int copyType;
        /// <summary>
        /// The special copy the chapter is (a DictPropEnum prop type), or its copy type.
        /// </summary>
        public int ctType;
        public int bossLimitValue;
        public OrderDictionary<int, CopyData> originCopyList = new OrderDictionary<int, CopyData>();
        public int currSweeptTenTimes;
        public long sweeptTenDay;
        public bool isBuy;
        public int buyType;
        public int buyCopyId;

        public ChapterData(DictBigCopy dictBigCopy)
        {
            ChapterId = dictBigCopy.BCId;
            orderId = dictBigCopy.OrderId;
            List<DictCopy> copys = DictCopyBlo.GetCopysByBigCopyId(ChapterId);
            if (copys.Count > 0)
                copyType = copys[0].Type;
            ctType = copyType;

            StaticData.chapterKeyList.Add(ChapterId, this);
            if (copyType == (int)DictCopyTypeEnum.NORMAL_COPY)
            {
                StaticData.chapterNormalList.Add(ChapterId, this);
                StaticData.chapterNewNormalList.Add(ChapterId, this);
            }
            else if (copyType == (int)DictCopyTypeEnum.ELITE_COPY)
            {
                StaticData.chapterEliteList.Add(ChapterId, this);
                StaticData.chapterNewEliteList.Add(ChapterId, this);
            }
        }

        /// <summary>
        /// Story chapters fight level copies, elite chapters elite copies.
        /// </summary>
        public Battle.CopyType type
        {
            get { return copyType == (int)DictCopyTypeEnum.ELITE_COPY ? Battle.CopyType.ELITE : Battle.CopyType.LEVEL; }
        }
    }
}
