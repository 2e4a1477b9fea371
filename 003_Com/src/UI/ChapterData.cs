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
        /// <summary>
        /// When the chapter's tries were last reset (ms since 1970); entering waits ten minutes
        /// after it.
        /// </summary>
        public long resetTime;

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
        /// Story chapters fight level copies, elite chapters elite copies; of the special chapters,
        /// the temple's and the dwarfs' are caverns, the sects' trials.
        /// </summary>
        public Battle.CopyType type
        {
            get
            {
                switch ((DictPropEnum)ctType)
                {
                    case DictPropEnum.Temple:
                    case DictPropEnum.Dwarf:
                        return Battle.CopyType.CAVERN;
                    case DictPropEnum.Halberd:
                    case DictPropEnum.Curse:
                    case DictPropEnum.FemaleWarlord:
                        return Battle.CopyType.TRIAL;
                }
                return copyType == (int)DictCopyTypeEnum.ELITE_COPY ? Battle.CopyType.ELITE : Battle.CopyType.LEVEL;
            }
        }

        /// <summary>
        /// The class of the chapter's copies as the team choice and the map take it.
        /// </summary>
        public int dictClass
        {
            get
            {
                switch (type)
                {
                    case Battle.CopyType.ELITE:
                        return (int)DictClassEnum.EliteCopy;
                    case Battle.CopyType.CAVERN:
                        return (int)DictClassEnum.TimeCopy;
                    case Battle.CopyType.TRIAL:
                        return (int)DictClassEnum.HeroCopy;
                }
                return (int)DictClassEnum.NormalCopy;
            }
        }

        /// <summary>
        /// The map the chapter is drawn on (under UI/Map/): a story chapter and the elite chapter
        /// of the same order share it.
        /// </summary>
        public string mapPath
        {
            get { return "map_" + orderId; }
        }

        /// <summary>
        /// A chapter is open once one of its copies is.
        /// </summary>
        public bool isOpened
        {
            get
            {
                foreach (CopyData copy in originCopyList)
                {
                    if (copy.isOpen)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The tries a day at the chapter: those of its first copy.
        /// </summary>
        public int limitTimes
        {
            get
            {
                foreach (CopyData copy in originCopyList)
                    return copy.maxCount;
                return 0;
            }
        }

        /// <summary>
        /// The tries used at the chapter: those used at its copies.
        /// </summary>
        public int unUsedTime
        {
            get
            {
                int used = 0;
                foreach (CopyData copy in originCopyList)
                    used += copy.surplusExitNum;
                return used;
            }
        }
    }
}
