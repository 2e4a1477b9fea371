/*
 * Runs a small state machine for the sect challenge screen. The constructor stores the shared
 * SelectSpeBase, the tower type and the sub-UI flag, then builds a main state, a sub-UI state and
 * an exit state, and the flag decides which one is the default. Update passes each frame's time to
 * the machine. UI code calls OpenSubUI, CloseSubUI and CloseCurUI, which only record a request on
 * the current state or set a flag; the state makes the switch itself on its next transition check.
 * The states call the three public delegates with no null check, so they must be set before any
 * state is entered.
 */
namespace SpeBattle
{
    using UI;

    using Com.Cyvenex.H1.DictEnum;

    //宗门挑战
    public class SpeBattleControl : FSMControl
    {
        #region member var

        /// <summary>
        /// The sub-UI state calls this on Enter.
        /// </summary>
        public SpeBtlUIFunc m_StateSubUIEnter;
        /// <summary>
        /// The main state calls this on Enter, and the sub-UI state calls it again in Exit.
        /// </summary>
        public SpeBtlUIFunc m_StateMainEnter;
        /// <summary>
        /// The exit state calls this on Enter.
        /// </summary>
        public SpeBtlUIFunc m_StateExitEnter;

        /// <summary>
        /// Cast to DictPropEnum in SetChapterData to find the starting chapter; nothing else reads
        /// it.
        /// </summary>
        private int m_TowerType;
        /// <summary>
        /// True starts in the sub-UI state, whose Enter reads ChapterData, so the chapter is loaded
        /// before that state is built.
        /// </summary>
        private bool m_HaveSubUI;

        private ChapterData m_ChapterData;
        private SelectSpeBase m_Database;

        /// <summary>
        /// False at construction and only ever set to true, by CloseCurUI; both UI states check it
        /// on every update and then move to exit.
        /// </summary>
        private bool m_StateChangeToExit;

        #endregion member var

        #region method
        
        /// <summary>
        /// 构造.
        /// </summary>
        /// <param name="db"></param>
        public SpeBattleControl(SelectSpeBase db, int type, bool _subUI)
        {
            m_Database = db;
            
            m_StateChangeToExit = false;

            m_TowerType = type;
            m_HaveSubUI = _subUI;

            // Runs last because InitState reads m_HaveSubUI and m_TowerType, and SetChapterData
            // fills m_ChapterData.
            InitState();
        }


        /// <summary>
        /// 章节信息.
        /// </summary>
        public ChapterData ChapterData
        {
            get { return m_ChapterData; }
            private set { this.m_ChapterData = value; }
        }

        /// <summary>
        /// 公共类
        /// </summary>
        public SelectSpeBase Database
        {
            get { return m_Database; }
            private set { this.m_Database = value; }
        }

        
        /// <summary>
        /// 状态初始化.
        /// </summary>
        void InitState()
        {
            // Both branches add the same two UI states and only the default differs. Example: with
            // _subUI false the machine starts on main and ChapterData stays null until OpenSubUI
            // sets it.
            if (!m_HaveSubUI)
            {
                SpeBattleStateMain main = new SpeBattleStateMain(StateID.UI_SPE_BATTLE_MAIN, this);
                this.Machine.AddState(main);
                this.Machine.SetDefaultState(main);

                this.Machine.AddState(new SpeBattleStateSubUI(StateID.UI_SPE_BATTLE_SUBUI, this));
            }
            else
            {
                SetChapterData();
                SpeBattleStateSubUI subUI = new SpeBattleStateSubUI(StateID.UI_SPE_BATTLE_SUBUI, this);
                this.Machine.AddState(subUI);
                this.Machine.SetDefaultState(subUI);

                this.Machine.AddState(new SpeBattleStateMain(StateID.UI_SPE_BATTLE_MAIN, this));
            }

            // Added in both cases; it is reached only through a transition from one of the UI
            // states.
            this.Machine.AddState(new SpeBattleStateExit(StateID.UI_SPE_BATTLE_EXIT, this));
        }

        /// <summary>
        /// Update.
        /// </summary>
        /// <param name="time"></param>
        public void Update(float time)
        {
            // Skips the tick when there is no machine.
            if (Machine != null)
            {
                Machine.UpdateMachine(time);
            }
        }

        /// <summary>
        /// 设置章节数据.
        /// </summary>
        private void SetChapterData()
	    {
		    // Only the five types below search the list, and the first chapter whose ctType equals
		    // the tower type is used. Any other type, or no match, leaves m_ChapterData at its
		    // current value, which is null at construction.
		    switch ((DictPropEnum)m_TowerType)
			{
                case DictPropEnum.Temple:
                case DictPropEnum.Dwarf:
                case DictPropEnum.Halberd:
                case DictPropEnum.Curse:
                case DictPropEnum.FemaleWarlord://宗门试炼
                    foreach(ChapterData ct in StaticData.chapterKeyList)
                    {
					    if (ct.ctType == m_TowerType)
						{
							m_ChapterData = ct;
							break;
						}
					}
					break;
			}
	    }

        /// <summary>
        /// 打开进入信息界面
        /// </summary>
        /// <param name="_cpData"></param>
        public void OpenSubUI(ChapterData _cpData)
        {
            // The chapter is stored even when the current state is not main, so the sub-UI can
            // read it whenever it is entered next.
            m_ChapterData = _cpData;
            
            if (this.Machine.GetCurrentStateID() == StateID.UI_SPE_BATTLE_MAIN)
            {
                ((SpeBattleStateMain)this.Machine.GetCurrentState()).OpenSubUI();
            }
        }

        /// <summary>
        /// 关闭子界面
        /// </summary>
        public void CloseSubUI()
        {
            // Does nothing unless the current state is the sub-UI; that state moves back to main
            // on its next check.
            if(this.Machine.GetCurrentStateID() == StateID.UI_SPE_BATTLE_SUBUI)
            {
                ((SpeBattleStateSubUI)this.Machine.GetCurrentState()).CloseSubUI();
            }
        }


        public bool ChangeToExit
	    {
            get { return m_StateChangeToExit; } 
            private set { m_StateChangeToExit = value; }
	    }

        /// <summary>
        /// 设置当前界面为退出状态.
        /// </summary>
        public void CloseCurUI()
	    {
            // From main or the sub-UI this sets the flag, and the state moves to exit on its next
            // Update; from exit it does nothing.
            if (this.Machine.GetCurrentStateID() == StateID.UI_SPE_BATTLE_MAIN || 
                this.Machine.GetCurrentStateID() == StateID.UI_SPE_BATTLE_SUBUI)
		    {
                m_StateChangeToExit = true;
	        }
	    }


        #endregion method
    }
}
