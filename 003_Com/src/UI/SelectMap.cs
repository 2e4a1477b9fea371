using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>
    /// The map of a chapter (page "SelectMap2"): its MapControl draws the chapter's copies, and a
    /// copy chosen there opens the before-battle page. Options (GetOption): Class, the chapter's
    /// DictClassEnum (NormalCopy or EliteCopy); Chapter, the chapter's id, -1 for the newest one
    /// that holds a copy to fight; Copy, the copy to point at, -1 none; Battle, 1 to open that
    /// copy's before-battle page at once.
    /// </summary>
    public class SelectMap : Page
    {
        public MapControl m_MapControl;
        /// <summary>The map backgrounds of the page's map controls (MapControl.InitLogic adds its own).</summary>
        public List<UITexture> m_MapBgList = new List<UITexture>();

        private DictClassEnum mClass;

        protected override void DoOpen()
        {
            mClass = (DictClassEnum)int.Parse(options["Class"]);
            int copyId = int.Parse(options["Copy"]);
            ChapterData chapter = GetChapter(int.Parse(options["Chapter"]));

            m_MapBgList.Clear();
            m_MapControl.InitLogic(this);
            m_MapControl.Refresh(chapter);
            m_MapControl.PointToCopy(copyId);

            base.DoOpen();

            if (options["Battle"] == "1")
            {
                OpenBattleBefore(chapter.ChapterId, copyId);
            }
        }

        /// <summary>
        /// The chapter of the page's class with the given id; for -1, the last one holding a copy
        /// that is open (the first chapter when none is).
        /// </summary>
        private ChapterData GetChapter(int _id)
        {
            OrderDictionary<int, ChapterData> chapters = mClass == DictClassEnum.EliteCopy ? StaticData.chapterEliteList : StaticData.chapterNormalList;
            if (_id != -1)
            {
                return chapters[_id];
            }
            ChapterData newest = null;
            foreach (ChapterData chapter in chapters)
            {
                if (newest == null)
                {
                    newest = chapter;
                }
                foreach (CopyData copy in chapter.originCopyList)
                {
                    if (copy.isOpen)
                    {
                        newest = chapter;
                        break;
                    }
                }
            }
            return newest;
        }

        /// <summary>
        /// Opens the before-battle page of a copy of the chapter, with the side bar.
        /// </summary>
        public void OpenBattleBefore(int _chapterId, int _copyId)
        {
            BattleBeforeCtrl.BBCCopyType type = mClass == DictClassEnum.EliteCopy ? BattleBeforeCtrl.BBCCopyType.elite : BattleBeforeCtrl.BBCCopyType.normal;
            mPageManager.OpenPage("BattleBefore", BattleBeforeCtrl.CreteOptions(type, _chapterId, _copyId, true));
        }

        /// <summary>
        /// e.g. GetOption(DictClassEnum.NormalCopy, 1, 102, false) gives
        /// "Class=1&amp;Chapter=1&amp;Copy=102&amp;Battle=0".
        /// </summary>
        public static string GetOption(DictClassEnum _class, int _chapterId, int _copyId, bool _battle)
        {
            return "Class=" + (int)_class + "&Chapter=" + _chapterId + "&Copy=" + _copyId + "&Battle=" + (_battle ? 1 : 0);
        }

        /// <summary>
        /// The story chapters, at the newest one, pointing at no copy.
        /// </summary>
        public static string GetOptionDefault()
        {
            return GetOption(DictClassEnum.NormalCopy, -1, -1, false);
        }
    }
}
