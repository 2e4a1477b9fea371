/*
 * Runs one battle as a state machine and serves as the hub that states and characters query for
 * targets, particles, drops, dialogs and pauses. StartBattle builds the state table once, reads
 * per-level values from StaticData and enters RESOURCES_LOAD. Update then drives the active state
 * either with raw frame time or, while mStartNextRoundAfterAllMoved is set, in fixed 1/30-second
 * steps that also advance FrameNum for AddCast records. SwitchState only records a wish, and
 * UpdateState spreads Leave, the mask change and Enter over separate ticks. EndBattle tears down
 * drops, UI and state data and disables the component until the next StartBattle.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using DictCopyLevelStory = Com.Cyvenex.H1.DbModel.DictCopyLevelStory;
using DictCopyDrop = Com.Cyvenex.H1.DbModel.DictCopyDrop;

namespace Battle
{
    public class BattleManager : MonoBehaviour
    {
        public const int mMaxNum = 5;
        public const float MaxEnemy = 700f;
        public const float MaxTwoEnemy = 1020f;
        public const float FirstZPosition = 20f;//初始Z坐标
        public const float FirstYPosition = -65f;//初始Y坐标 
        public const float NextZPosition = 20f;//保证头顶对齐的Z坐标
        public const float NextYPosition = -20f;//保证头顶对齐的Y坐标
        public GameObject mCopyLevelObj;
        public GameObject mBattleParticlePref;
        public Transform mParticlesRoot;
        public Transform mWordsTipRoot;
        public Transform mBgParticlesRoot;
        public GameObject mWordsTipPref;
        public CopyType mCopyType;
        public bool mIsLastRound;
        public bool mIsCacade;
        public AudioClip mSuccessAudio;
        public AudioClip mLoseAudio;
        /// <summary>
        /// Filled by CalculateExtentPosition with one offset per requested slot.
        /// </summary>
        private List<Vector3> mExtendArray;
        public int mCopyLv;
        public int mCacadeLv;
        /// <summary>
        /// Obtained on the first StartBattle; EndBattle and Pause(except) use it, so neither may
        /// run before a battle has started.
        /// </summary>
        public EventDelayManger mEventDelay;
        public BattleUIObj mUIMgr;
        public GameObject mEnemyCidOrTidObj;
        public GameObject mDropPref;
        public Transform mCoinEndPostion;
        public List<GameObject> mCoinParticle;
        public List<GameObject> mScriptParticle;
        public BattleBuffer mBgEffBuffer;
        public bool mStartNextRoundAfterAllMoved;
        [SerializeField]
        private float mStartNextRoundAfterAllMovSumTime;
        /// <summary>
        /// Set by Pause() and cleared by Resume(); while set, Update's fixed-step loop runs no
        /// steps.
        /// </summary>
        private bool mIsPause;
        public float mBattleTime;
        public float mStartNextRoundAfterAllMovedCountTime;
        public BattleFieldState mActiveState;
        /// <summary>
        /// mPrepareStateMask is the state still waiting for its Leave, mActiveStateMask the one
        /// whose Enter has run, and mWantToChangeState the latest SwitchState target; UpdateState
        /// moves the first two toward the third.
        /// </summary>
        public BattleStateType mPrepareStateMask;
        public BattleStateType mWantToChangeState;
        public BattleStateType mActiveStateMask;
        public Transform mDropRoot;
        public bool mIsBattleStateInited;
        /// <summary>
        /// Pending delayed Continue created by Pause(except); an earlier pending one is deleted
        /// before a new one is made, so only the latest pause resumes characters.
        /// </summary>
        private EventDelayManger.EventDelay eventTimeOut;
        public List<BattleCharactor> mPlayerCharactors = new List<BattleCharactor>();
        public List<BattleCharactor> mNpcCharactors = new List<BattleCharactor>();
        /// <summary>
        /// Slot positions for up to five player characters, handed out in list order by
        /// InitPosition.
        /// </summary>
        private Vector3[] mPlayerSocketArray = new Vector3[]{
                new Vector3(-700.0f, 80.0f, 240),
                new Vector3(-820.0f, -40.0f, 160),
                new Vector3(-940.0f, 20.0f, 200),
                new Vector3(-1060.0f, -10.0f, 180),
                new Vector3(-1180.0f, 50.0f, 220)};
        /// <summary>
        /// NPC slots on the positive x side, used by InitPosition only when there are at most five
        /// NPCs.
        /// </summary>
        private Vector3[] mNpcSocketArray = new Vector3[]{
                new Vector3(700.0f, 80.0f, 250),
                new Vector3(820.0f, -40.0f, 170),
                new Vector3(940.0f, 20.0f, 210),
                new Vector3(1060.0f, 10.0f, 190),
                new Vector3(1180.0f, 50.0f, 230)};
        /// <summary>
        /// Position order values given by slot index, so slot 0 gets 1, slot 1 gets 5, slot 2 gets
        /// 3, and so on.
        /// </summary>
        private int[] mPosSocketArray = new int[5] { 1, 5, 3, 4, 2 };
        public float mSpeedFactor = 1.0f;
        public float mApFactor = 1.0f;
        public List<GameObject> mDropObj = new List<GameObject>();
        /// <summary>
        /// Records of which hero cast on which fixed frame; cleared at each StartBattle.
        /// </summary>
        public List<SkillRelease> mCastList = new List<SkillRelease>();

        /// <summary>
        /// Built once by InitBattleStates; SwitchState and UpdateState index it by type, so a type
        /// missing from it throws KeyNotFoundException.
        /// </summary>
        private Dictionary<BattleStateType, BattleFieldState> mBattleStates = new Dictionary<BattleStateType, BattleFieldState>();
        /// <summary>
        /// The record is stamped with the current FrameNum, which only advances during fixed
        /// stepping, so casts outside it share the last frame number.
        /// </summary>
        public void AddCast(int heroId)
        {
            SkillRelease skillRelease = new SkillRelease();
            skillRelease.heroId = heroId;
            skillRelease.frameNum = FrameNum;
            mCastList.Add(skillRelease);
        }

        [SerializeField]
        private int mFrameNum = 0;
        public int FrameNum
        {
            get
            {
                return mFrameNum;
            }
        }
        public void Update()
        {
            // A zero delta, as after Pause() sets Time.timeScale to 0, skips the whole frame so no
            // state advances.
            if (Time.deltaTime <= 0)
                return;
            if(mStartNextRoundAfterAllMoved)
            {
                mStartNextRoundAfterAllMovedCountTime += Time.deltaTime;
                // Runs as many 1/30 s steps as the accumulated time allows: 0.07 s accumulated
                // with 0 consumed runs two steps and leaves about 0.0033 s for the next frame.
                while(mStartNextRoundAfterAllMovedCountTime - mStartNextRoundAfterAllMovSumTime >= 0.0333333343f && !mIsPause)
                {
                    // Consumed time advances per step, so a long frame is split into several equal
                    // steps instead of one large one.
                    mStartNextRoundAfterAllMovSumTime += 0.0333333343f;
                    OrderedUpdate(0.0333333343f);
                    ++mFrameNum;
                    // A state that clears the flag during a step stops the loop at once; the
                    // remaining time is not stepped, and later frames use the variable delta.
                    if(!mStartNextRoundAfterAllMoved)
                    {
                        break;
                    }
                }
            }
            else
            {
                // Outside fixed stepping the state gets real frame time and FrameNum does not
                // advance.
                OrderedUpdate(Time.deltaTime);
            }
           

        }
        public void OrderedUpdate(float delta)
        {
            // Before the first SwitchState or after EndBattle nothing is active, so updates are
            // ignored.
            if (mActiveState == null)
                return;

            UpdateState(delta);

        }
        /// <summary>
        /// Each state receives this manager; Dictionary.Add throws on a duplicate key, which is why
        /// StartBattle calls this only while mIsBattleStateInited is false.
        /// </summary>
        public void InitBattleStates()
        {
            //加载资源
            mBattleStates.Add(BattleStateType.RESOURCES_LOAD, new ResourceLoadState(this));
            //准备战斗
            mBattleStates.Add(BattleStateType.BATTLE_PREPARE, new BattlePrepareState(this));
            //战斗轮次中
            mBattleStates.Add(BattleStateType.BATTLING, new BattlingState(this));
            //等待前进状态
            mBattleStates.Add(BattleStateType.WAIT_FORWARD, new WaitingForwardState(this));
            //前进到下一个战斗状态
            mBattleStates.Add(BattleStateType.FORWARD_TO_NEXT, new BattleForwardToNextState(this));
            //庆祝状态
            mBattleStates.Add(BattleStateType.CELEBRATE, new CelebrateState(this));
            //暂停
            mBattleStates.Add(BattleStateType.PAUSE, new PauseState(this));
            //战斗结算
            mBattleStates.Add(BattleStateType.RESULT, new ResultState(this));
            //战斗结束
            mBattleStates.Add(BattleStateType.END, new BattleEndState(this));

            mBattleStates.Add(BattleStateType.LAST_ATTACK_STATE, new LastAttackState(this));

            mIsBattleStateInited = true;
        }
        public void StartBattle()
        {
            mStartNextRoundAfterAllMoved = false;
            mStartNextRoundAfterAllMovedCountTime = 0;
            mStartNextRoundAfterAllMovSumTime = 0;
            // State objects, the event delay and the object pool are created on the first battle
            // only and reused by later ones.
            if (!mIsBattleStateInited)
            {
                InitBattleStates();
                mEventDelay = EventDelayManger.GetInstance();
                ObjectPoolManager.Init();
            }
            // The frame counter restarts and delayed events left over from a previous battle are
            // dropped.
            mFrameNum = 0;
            mEventDelay.Close();
            // These read the current level data, so StaticData.battleLevelData must be set before
            // StartBattle.
            mCopyType = StaticData.battleLevelData.副本类型;
            mSpeedFactor = StaticData.battleLevelData.全局攻击加速;
            mApFactor = StaticData.battleLevelData.全局技能加速;
            foreach (GameObject mcoinparticle in mCoinParticle)
            {
                mcoinparticle.SetActive(true);
            }

            foreach (GameObject mscriptParticle in mScriptParticle)
            {
                mscriptParticle.SetActive(false);
            }
            mUIMgr.EnterBattle();
            // Re-enables Update, which EndBattle turned off.
            this.enabled = true;
            // When mActiveStateMask is NONE, as EndBattle leaves it, this enters RESOURCES_LOAD at
            // once instead of on a later tick.
            SwitchState(BattleStateType.RESOURCES_LOAD);
            mCastList.Clear();
        }
        public void EndBattle()
        {
            mEventDelay.Close();
            // Hides every direct child of the manager's object.
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(false);
            }
            // Drop boxes still on the field are destroyed here; boxes that finished flying were
            // already removed by DropBoxFlyToTarget.
            if (mDropObj != null)
            {
                for (int i = 0; i < mDropObj.Count; i++)
                {
                    Destroy(mDropObj[i]);
                }
                mDropObj.Clear();
            }

            mUIMgr.ExitBattle();

            // Each state clears its own data, so the reused state objects start fresh in the next
            // battle.
            foreach(var state in mBattleStates.Values)
            {
                state.Clear();
            }
            this.enabled = false;
            Resources.UnloadUnusedAssets();
            mEventDelay.Close();
            // Resetting all three masks to NONE lets the next SwitchState enter its state
            // directly.
            mPrepareStateMask = BattleStateType.NONE;
            mWantToChangeState = BattleStateType.NONE;
            mActiveStateMask = BattleStateType.NONE;
            mActiveState = null;
        }
        /// <summary>
        /// The first request after a reset enters the state at once and marks it both prepared and
        /// active; later requests only set mWantToChangeState for UpdateState to act on. A request
        /// for the already active type is ignored, and of several differing requests before the
        /// next tick only the last counts.
        /// </summary>
        public void SwitchState(BattleStateType type)
        {
            if (null != mActiveState && mActiveState.mType == type)
                return;

            if(mActiveStateMask == BattleStateType.NONE)
            {
                mActiveStateMask = type;
                mActiveState = mBattleStates[type];
                mActiveState.Enter();
                mPrepareStateMask = type;
            }            
            mWantToChangeState = type;

        }
        /// <summary>
        /// Takes one step per tick: first Leave the prepared state and mark the wanted one as
        /// prepared, then on the next tick Enter it and make it active, and only on later ticks run
        /// its OrderedUpdate. For example, with BATTLING active and WAIT_FORWARD wanted, tick 1
        /// calls BATTLING's Leave, tick 2 WaitingForwardState.Enter, and tick 3 its first
        /// OrderedUpdate.
        /// </summary>
        private void UpdateState(float delta)
        {
            if (mPrepareStateMask != mWantToChangeState)
            {
                mBattleStates[mPrepareStateMask].Leave();
                mPrepareStateMask = mWantToChangeState;
                return;
            }

            if (mActiveStateMask != mWantToChangeState)
            {
                mActiveStateMask = mWantToChangeState;
                mActiveState = mBattleStates[mWantToChangeState];
                mActiveState.Enter();
                return;
            }

            if (null != mActiveState)
            {
                mActiveState.OrderedUpdate(delta);
            }

        }
        public void CreateParticlePref(Transform parent, out GameObject particle, string clip)
        {
            CreateParticlePref(parent, out particle, clip, true);
        }
        /// <summary>
        /// Instantiates a new particle object named after its clip and hands it to
        /// ObjectPoolManager.New; the out parameter is the only reference returned.
        /// </summary>
        public void CreateParticlePref(Transform parent, out GameObject particle, string clip, bool IsAutoDestroy)
        {
            particle = Instantiate(mBattleParticlePref) as GameObject;
            particle.name = clip;
            particle.GetComponent<UniParticalTool>().SetClip(clip, IsAutoDestroy);
            particle.transform.parent = parent;
            // Assigning transform.parent keeps world scale, so local scale is reset to one to
            // match the parent.
            particle.transform.localScale = Vector3.one;
            ObjectPoolManager.New(particle);
        }
        /// <summary>
        /// Reuses an instance from the pool rather than instantiating, and renames it to the prefab
        /// name.
        /// </summary>
        public GameObject SpawnParticleWorld(GameObject prefab)
        {
            GameObject particle = ObjectPoolManager.Spawn(prefab);
            particle.name = prefab.name;
            particle.transform.parent = mParticlesRoot;
            particle.SetActive(true);
            return particle;
        }
        public WordsTip SpawnWordTip()
        {
            GameObject wordtipGO = ObjectPoolManager.Spawn(mWordsTipPref);
            wordtipGO.transform.parent = mWordsTipRoot;
            // Reparenting a pooled object keeps its world scale, so local scale is reset under
            // mWordsTipRoot.
            wordtipGO.transform.localScale = Vector3.one;
            WordsTip tip = wordtipGO.GetComponent<WordsTip>();

            wordtipGO.SetActive(true);
            return tip;
        }
        /// <summary>
        /// Gap along x between two objects' edges, treating each width as its reach from the
        /// centre: centres 100 and 400 with widths 50 and 70 give 300 - 120 = 180; zero or less
        /// means they touch or overlap.
        /// </summary>
        public float GetDistance(float orignationPositionX, float  orignationWidth, float targetPositionX, float targetWidth)
        {
            float dis = Mathf.Abs(orignationPositionX - targetPositionX);
            return dis - (orignationWidth + targetWidth);
        }
        /// <summary>
        /// Finds the member of the given camp, other than self and not dead, hidden or a rebirth
        /// shadow, with the smallest edge gap to self; gaps equal within Mathf.Approximately go to
        /// the smaller z distance. distance gets that gap, float.MaxValue when nobody qualifies,
        /// and 0 with a null result for a camp other than PLAYER or RIVAL.
        /// </summary>
        public BattleCharactor GetNeareast(BattleCharactor self, CampType camp, out float distance)
        {
            List<BattleCharactor> list;
            if (camp == CampType.PLAYER)
            {
                list = mPlayerCharactors;
            }
            else if (camp == CampType.RIVAL)
            {
                list = mNpcCharactors;
            }
            else
            {
                distance = 0;
                return null;
            }
            BattleCharactor ret = null;
            float opX = self.mCurrentPosition.x;
            float opZ = self.mCurrentPosition.z;
            float opWidth = self.mCharactorWidth;
            float minDistance = float.MaxValue;
            float minZdistance = minDistance;
            for (int i = 0; i < list.Count; ++i)
            {
                if (self == list[i] || list[i].mIsDead || list[i].mIsHide || list[i].mIsRebirtDeadShadow)
                {
                    continue;
                }
                float newDistance = GetDistance(opX, opWidth, list[i].mCurrentPosition.x, list[i].mCharactorWidth);
                if (Mathf.Approximately(minDistance, newDistance))
                {
                    float zdistance = Mathf.Abs(opZ - list[i].mCurrentPosition.z);
                    if (zdistance < minZdistance)
                    {
                        minDistance = newDistance;
                        minZdistance = zdistance;
                        ret = list[i];
                    }
                }
                else if (newDistance < minDistance)
                {
                    minDistance = newDistance;
                    minZdistance = Mathf.Abs(opZ - list[i].mCurrentPosition.z);
                    ret = list[i];
                }
            }
            distance = minDistance;
            return ret;
        }
        /// <summary>
        /// Same filters and z tie-break as GetNeareast but keeps the largest edge gap, so it
        /// returns the farthest valid member; null for other camps or when nobody qualifies.
        /// </summary>
        public BattleCharactor GetFast(BattleCharactor self, CampType type)
        {
            List<BattleCharactor> list;
            if (type == CampType.PLAYER)
            {
                list = mPlayerCharactors;
            }
            else if (type == CampType.RIVAL)
            {
                list = mNpcCharactors;
            }
            else
            {
                return null;
            }
            BattleCharactor ret = null;
            float opX = self.mCurrentPosition.x;
            float opZ = self.mCurrentPosition.z;
            float opWidth = self.mCharactorWidth;
            float minDistance = float.MinValue;
            float minZdistance = minDistance;
            for (int i = 0; i < list.Count; ++i)
            {
                if (self == list[i] || list[i].mIsDead || list[i].mIsHide || list[i].mIsRebirtDeadShadow)
                {
                    continue;
                }
                float newDistance = GetDistance(opX, opWidth, list[i].mCurrentPosition.x, list[i].mCharactorWidth);
                if (Mathf.Approximately(minDistance, newDistance))
                {
                    float zdistance = Mathf.Abs(opZ - list[i].mCurrentPosition.z);
                    if (zdistance < minZdistance)
                    {
                        minDistance = newDistance;
                        minZdistance = zdistance;
                        ret = list[i];
                    }
                }
                else if (newDistance > minDistance)
                {
                    minDistance = newDistance;
                    minZdistance = Mathf.Abs(opZ - list[i].mCurrentPosition.z);
                    ret = list[i];
                }
            }
            return ret;
        }
        /// <summary>
        /// This overload lets self be chosen.
        /// </summary>
        public BattleCharactor GetHpLeast(BattleCharactor self, CampType type)
        {
            return GetHpLeast(self, type, false);
        }

        /// <summary>
        /// Collects the indices of members that are not dead, shadow or hidden and draws one of
        /// them with BattleRandom.Range; null for other camps or when nobody qualifies.
        /// </summary>
        public BattleCharactor GetRandom(CampType type)
        {
            List<BattleCharactor> list;
            if (type == CampType.PLAYER)
            {
                list = mPlayerCharactors;
            }
            else if (type == CampType.RIVAL)
            {
                list = mNpcCharactors;
            }
            else
            {
                return null;
            }
            List<int> randomArray = new List<int>();
            for (int i = 0; i < list.Count; ++i)
            {
                if (!list[i].mIsDead && !list[i].mIsRebirtDeadShadow && !list[i].mIsHide)
                {
                    randomArray.Add(i);
                }
            }
            if (randomArray.Count > 0)
            {
                int index = randomArray[BattleRandom.Range(0, randomArray.Count)];
                return list[index];
            }
            return null;
        }

        /// <summary>
        /// Among members whose mCurMaxABAngerBall differs from mMaxAngerBallNum, returns the one
        /// with the smallest difference mMaxAngerBallNum - mCurMaxABAngerBall: differences 3 and 1
        /// pick the member with 1. The first member wins ties, and the starting bound 1001 keeps
        /// differences of 1001 or more from being chosen.
        /// </summary>
        public BattleCharactor GetMostNeedAnger(CampType type)
        {
            List<BattleCharactor> list;
            if (type == CampType.PLAYER)
            {
                list = mPlayerCharactors;
            }
            else if (type == CampType.RIVAL)
            {
                list = mNpcCharactors;
            }
            else
            {
                return null;
            }
            float minValue = 1001f;
            BattleCharactor target = null;
            foreach (var item in list)
            {
                if (item != null && !item.mIsDead && !item.mIsRebirtDeadShadow && item.mCurMaxABAngerBall != item.mMaxAngerBallNum && (item.mMaxAngerBallNum - item.mCurMaxABAngerBall) < minValue)
                {
                    minValue = item.mMaxAngerBallNum - item.mCurMaxABAngerBall;
                    target = item;
                }
            }
            return target;
        }

        /// <summary>
        /// Lowest absolute mHp among members that are not dead, hidden or shadows; BOTH merges the
        /// two camps into a temporary list. Self is skipped only when isExceptSelf is true, and the
        /// first member wins ties.
        /// </summary>
        public BattleCharactor GetHpLeast(BattleCharactor self, CampType type, bool isExceptSelf)
        {
            List<BattleCharactor> list = null;
            if (type == CampType.PLAYER)
            {
                list = mPlayerCharactors;
            }
            else if (type == CampType.RIVAL)
            {
                list = mNpcCharactors;
            }
            else if (type == CampType.BOTH)
            {
                list = new List<BattleCharactor>();
                list.AddRange(mPlayerCharactors);
                list.AddRange(mNpcCharactors);
            }
            else
            {
                return null;
            }
            BattleCharactor ret = null;
            float minValue = float.MaxValue;
            for (int i = 0; i < list.Count; ++i)
            {
                if ((isExceptSelf && self == list[i]) || (list[i].mIsDead || list[i].mIsHide || list[i].mIsRebirtDeadShadow))
                {
                    continue;
                }
                if (minValue > list[i].mHp)
                {
                    minValue = list[i].mHp;
                    ret = list[i];
                }
            }
            return ret;
        }
        public BattleCharactor GetRangeHpRadioLeast(BattleCharactor self, CampType type, float minX, float maxX)
        {
            return GetRangeHpRadioLeast(self, type, minX, maxX, false);
        }

        /// <summary>
        /// Lowest mHp / mOriginalMaxHp among the characters GetCharactorByRange returns for the
        /// camp, which are already filtered for dead, shadow and hidden; self is skipped only when
        /// isExceptSelf is true.
        /// </summary>
        public BattleCharactor GetRangeHpRadioLeast(BattleCharactor self, CampType type, float minX, float maxX, bool isExceptSelf)
        {
            List<BattleCharactor> list = GetCharactorByRange(minX, maxX, type);
            BattleCharactor ret = null;
            float minValue = int.MaxValue;    
            for (int i = 0; i < list.Count; ++i)
            {
                if (isExceptSelf && self == list[i])
                {
                    continue;
                }
                float target = list[i].mHp / list[i].mOriginalMaxHp;
                if (minValue > target)
                {
                    minValue = target;
                    ret = list[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// Self is skipped when isExceptSelf is false and is a candidate when it is true. Only mInt
        /// above zero can win, so null comes back when nobody has positive mInt; the first member
        /// wins ties. GetCharactorsByCamp reads the NPC list for any camp other than PLAYER.
        /// </summary>
        public BattleCharactor GetHighestIntel(BattleCharactor self, CampType type, bool isExceptSelf)
        {
            List<BattleCharactor> list = GetCharactorsByCamp(type);
            BattleCharactor ret = null;
            float maxValue = 0;
            foreach (BattleCharactor target in list)
            {
                if (isExceptSelf == false && target == self)
                {
                    continue;
                }
                else
                {
                    if (target.mInt > maxValue)
                    {
                        maxValue = target.mInt;
                        ret = target;
                    }
                }

            }
            return ret;
        }
        public BattleCharactor GetHighestIntel(BattleCharactor self, CampType type)
        {
            return GetHighestIntel(self, type, false);
        }

        public BattleCharactor GetHpRatioLeast(BattleCharactor self, CampType type)
        {
            return GetHpRatioLeast(self, type, false);
        }

        /// <summary>
        /// Same filters and ordering as GetHpLeast but compares mHp / mOriginalMaxHp; BOTH is not
        /// supported and returns null.
        /// </summary>
        public BattleCharactor GetHpRatioLeast(BattleCharactor self, CampType type, bool isExceptSelf)
        {
            List<BattleCharactor> list;
            if (type == CampType.PLAYER)
            {
                list = mPlayerCharactors;
            }
            else if (type == CampType.RIVAL)
            {
                list = mNpcCharactors;
            }
            else
            {
                return null;
            }
            BattleCharactor ret = null;
            float minValue = int.MaxValue;
            for (int i = 0; i < list.Count; ++i)
            {
                if ((isExceptSelf && self == list[i]) || (list[i].mIsDead || list[i].mIsHide || list[i].mIsRebirtDeadShadow))
                {
                    continue;
                }

                float radio = list[i].mHp / list[i].mOriginalMaxHp;
                if (minValue > radio)
                {
                    minValue = radio;
                    ret = list[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// True as soon as one member other than self is alive, not a shadow and not hidden; false
        /// for an empty list or a camp other than PLAYER or RIVAL.
        /// </summary>
        public bool HasEnemyInBattle(BattleCharactor self, CampType type)
        {
            List<BattleCharactor> list;
            if (type == CampType.PLAYER)
            {
                list = mPlayerCharactors;
            }
            else if (type == CampType.RIVAL)
            {
                list = mNpcCharactors;
            }
            else
            {
                return false;
            }
            
            for (int i = 0; i < list.Count; ++i)
            {
                if (self == list[i])
                {
                    continue;
                }
                if (!(list[i].mIsDead || list[i].mIsRebirtDeadShadow || list[i].mIsHide))
                {
                    return true;
                }
            }
            return false;
        }
        //根据范围(以目标为圆心左右的范围)检测
        public List<BattleCharactor> GetCharactorByRange(float minX, float maxX, CampType camp)
        {
            List<BattleCharactor> list = new List<BattleCharactor>();
            if (camp == CampType.PLAYER || camp == CampType.BOTH)
            {
                foreach (BattleCharactor n in mPlayerCharactors)
                {
                    if (n.mIsDead || n.mIsRebirtDeadShadow || n.mIsHide)
                    {

                    }
                    else if(GetDistance(n.mCurrentPosition.x, n.mCharactorWidth, minX, maxX) <= 0)
                    {
                        list.Add(n);
                    }
                }
            }
            if (camp == CampType.RIVAL || camp == CampType.BOTH)
            {
                foreach (BattleCharactor n in mNpcCharactors)
                {

                    if (n.mIsDead || n.mIsRebirtDeadShadow || n.mIsHide)
                    {
                    }
                    else if (GetDistance(n.mCurrentPosition.x, n.mCharactorWidth, minX, maxX) <= 0)
                    {
                        list.Add(n);
                    }

                }
            }
            return list;
        }
        /// <summary>
        /// Deaths outside BATTLING are ignored, and that check is what makes the cast to
        /// BattlingState below valid. Rival deaths in LEVEL, ELITE, CAVERN and TRIAL copies drop
        /// money and boxes before the state is told.
        /// </summary>
        public void OnCharactorDead(BattleCharactor deadCharactor, BattleCharactor causeKiller)
        {
           
            if(mActiveState.mType != BattleStateType.BATTLING)
            {
                return;
            }

            if (deadCharactor.mCamp == CampType.RIVAL)
            {
                if ((mCopyType == CopyType.LEVEL ||
                    mCopyType == CopyType.ELITE || mCopyType == CopyType.CAVERN || mCopyType == CopyType.TRIAL))
                {
                    DropMoney(deadCharactor);
                    DropBoxById(deadCharactor);
                }
            }
            (this.mActiveState as BattlingState).OnCharactorDead(deadCharactor);
        }
        public void DropMoney(BattleCharactor deadCharactor)
        {
            // Money per enemy type comes from level data; zero or less adds nothing.
            int money = StaticData.battleLevelData.GetEnemyDropMoney((int)deadCharactor.mHeroTypeId);
            if (money > 0)
            {
                mUIMgr.AddDropMoney(money);
            }
        }

        public void DropBoxById(BattleCharactor deadCharactor)
        {
            List<DictCopyDrop> drops = StaticData.dropGoodsKit.GetHeroDrops((int)deadCharactor.mHeroTypeId);
            if (drops == null || drops.Count <= 0)
                return;
            // Each box starts at the dead character's body point and gets a landing x that begins
            // at a random start and grows by a random equal step per drop: start 100 with step 90
            // gives 100, 190 and 280.
            float start = transform.localPosition.x - BattleRandom.OtherRange(-250f, 250f);
            float dis = BattleRandom.OtherRange(80f, 115f);
            for (int i = 0; i < drops.Count; ++i)
            {
                DictCopyDrop getDrop = drops[i];
                GameObject boxGO = Instantiate(mDropPref) as GameObject;
                boxGO.transform.parent = mDropRoot;
                Vector3 postion = deadCharactor.GetPoint(BufferPositionType.BODY);
                // All boxes are placed at the same z of -280, whatever the character's depth.
                postion.z = -280;
                boxGO.transform.localPosition = postion;
                boxGO.transform.localScale = Vector3.one;
                DropKit kit = boxGO.GetComponent<DropKit>();
                // Tracked until DropBoxFlyToTarget or EndBattle destroys the box.
                mDropObj.Add(boxGO);
                kit.SetDropData(getDrop.CopyDropTypeId, mCoinEndPostion, start + i * dis);
            }
        }
        /// <summary>
        /// Returns a filtered copy; any camp other than PLAYER, BOTH included, reads the NPC list.
        /// </summary>
        public List<BattleCharactor> GetCharactorsByCamp(CampType camp)
        {
            List<BattleCharactor> list = new List<BattleCharactor>();
            if (camp == CampType.PLAYER)
            {
                foreach (BattleCharactor n in mPlayerCharactors)
                {
                    if (!n.mIsDead && !n.mIsRebirtDeadShadow && !n.mIsHide)
                    {
                        list.Add(n);
                    }
                }
            }
            else
            {
                foreach (BattleCharactor n in mNpcCharactors)
                {
                    if (!n.mIsDead && !n.mIsRebirtDeadShadow&& !n.mIsHide)
                    {
                        list.Add(n);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// A side counts as finished when every member is dead and has no mDelayDeadTime left, and
        /// an empty list counts as finished. NPCs are checked first, so when both sides are
        /// finished mIsLastRound is set true; it is written only when this returns true, false for
        /// a finished player side.
        /// </summary>
        public bool IsOver()
        {
            bool bNpcCanMove = false;
            for (int i = 0; i < mNpcCharactors.Count; ++i)
            {
                if(!mNpcCharactors[i].mIsDead||mNpcCharactors[i].mDelayDeadTime > 0)
                {
                    bNpcCanMove = true;
                    break;
                }
            }
            if (!bNpcCanMove)
            {
                mIsLastRound = true;
                return true;
            }


            bool bPlayerCanMove = false;
            for (int i = 0; i < mPlayerCharactors.Count; ++i)
            {
                if (!mPlayerCharactors[i].mIsDead || mPlayerCharactors[i].mDelayDeadTime > 0)
                {
                    bPlayerCanMove = true;
                    break;
                }
            }
            if (!bPlayerCanMove)
            {
                mIsLastRound = false;
                return true;
            }

            return false;
        }
        /// <summary>
        /// Player i takes slot i, so there must be at most five players, the size of the slot
        /// arrays; NPCs are placed only when there are at most five, otherwise their positions stay
        /// as they were.
        /// </summary>
        public void InitPosition()
        {
            for(int i = 0; i < mPlayerCharactors.Count; ++i)
            {   
                mPlayerCharactors[i].mCurrentPosition= mPlayerSocketArray[i];
                mPlayerCharactors[i].mPositionOrder = mPosSocketArray[i];
            }
            if (mNpcCharactors.Count <= 5)
            {
                for (int i = 0; i < mNpcCharactors.Count; ++i)
                {
                    mNpcCharactors[i].mCurrentPosition = mNpcSocketArray[i];
                    mNpcCharactors[i].mPositionOrder = mPosSocketArray[i];
                }
            }
        }
        /// <summary>
        /// Spreads num points evenly over 320 units of x: num 5 gives a step of 80 and x values 0,
        /// 80, 160, 240 and 320. Odd indices take FirstYPosition for y and NextYPosition for z;
        /// even ones take NextZPosition for both.
        /// </summary>
        public void CalculateExtentPosition(int num)
        {
            mExtendArray = new List<Vector3>(num);
            float perDis = 320f / (num - 1);
            for(int i=0;i < num; ++i)
            {
                Vector3 tweenVec;
                tweenVec.x = perDis * i;
                if ((i & 1) == 1)
                {
                    tweenVec.y = FirstYPosition;
                    tweenVec.z = NextYPosition;
                }
                else
                {
                    tweenVec.y = NextZPosition;
                    tweenVec.z = NextZPosition;
                }
                mExtendArray.Add(tweenVec);
            }
           
        }
        /// <summary>
        /// For the chosen camp, each character is cleared, unloaded and destroyed before the list
        /// is emptied.
        /// </summary>
        public void ClearCharactors(CampType type)
        {
            if (type == CampType.PLAYER || type == CampType.BOTH)
            {
                foreach (BattleCharactor n in mPlayerCharactors)
                {
                    n.ClearObj();
                    n.UnloadResource();
                    Destroy(n.gameObject);
                }
                mPlayerCharactors.Clear();
            }

            if (type == CampType.RIVAL || type == CampType.BOTH)
            {
                foreach (BattleCharactor n in mNpcCharactors)
                {
                    n.ClearObj();
                    n.UnloadResource();
                    Destroy(n.gameObject);
                }
                mNpcCharactors.Clear();
            }

            if (type == CampType.BOTH)
            {
                if (mBgEffBuffer != null)
                {
                    // The background effect buffer is unloaded only for BOTH, and only once
                    // mCopyLv has reached the level's 总回合数.
                    if (mCopyLv >= StaticData.battleLevelData.总回合数)
                    {
                        mBgEffBuffer.UnloadResource();
                    }
                }
            }

        }
        //根据保留index清除挑战模式敌人
        //必须提前排好顺序 如0 1 2 3 保留1 2 3  [1,2,3],清除 0 4
        public void ClearCharactorsWithoutIndex(List<int> withoutArray)
        {
            // An empty keep list destroys every NPC.
            if (withoutArray.Count == 0)
            {
                foreach (BattleCharactor n in mNpcCharactors)
                {
                    n.ClearObj();
                    n.UnloadResource();
                    Destroy(n.gameObject);
                }
                mNpcCharactors.Clear();
                return;
            }
            int count = 0;
            for (int i = 0; i < mNpcCharactors.Count; ++i)
            {
                //小于保留 进行清除
                if (i < withoutArray[count])
                {
                    BattleCharactor target = mNpcCharactors[i];
                    target.ClearObj();
                    target.UnloadResource();
                    Destroy(target.gameObject);
                    mNpcCharactors[i] = null;
                }
                else
                {
                    count++;
                    if (count >= withoutArray.Count)
                    {
                        break;
                    }
                }
            }
            //继续清除剩余部分
            for (int i = withoutArray[count - 1] + 1; i < mNpcCharactors.Count; ++i)
            {
                BattleCharactor target = mNpcCharactors[i];
                target.ClearObj();
                target.UnloadResource();
                Destroy(target.gameObject);
                mNpcCharactors[i] = null;
            }
            //清除空引用
            for(int i = 0; i < mNpcCharactors.Count; ++i)
            {
                if(mNpcCharactors[i] == null)
                {
                    // The i-- after RemoveAt rechecks the element that shifted into this index, so
                    // the list ends up holding just the kept characters in their original order.
                    mNpcCharactors.RemoveAt(i--);
                }
            }
           
        }
        /// <summary>
        /// A global pause: timeScale 0 makes Update see zero delta and return, and mIsPause also
        /// stops the fixed-step loop.
        /// </summary>
        public void Pause()
        {
            mIsPause = true;
            Time.timeScale = 0;
        }
        /// <summary>
        /// Freezes everyone but the caster, and players still casting an ultimate, then resumes
        /// them after the caster's castTime.
        /// </summary>
        public void Pause(BattleCharactor except)
        {
            foreach (BattleCharactor n in mPlayerCharactors)
            {
                // Players casting an ultimate keep running; NPCs get no such exemption.
                if (!n.mIsDead && !n.IsUltimateCasting() && n != except)
                {
                    n.Pause();
                }
            }
            foreach (BattleCharactor n in mNpcCharactors)
            {
                if (!n.mIsDead && n != except)
                {
                    n.Pause();
                }
            }
            
            if(eventTimeOut != null)
            {
                mEventDelay.Delete(eventTimeOut);
            }
            if(eventTimeOut != null)
            {
                mEventDelay.Delete(eventTimeOut);
            }
            // except must have a current skill, whose castTime schedules Continue; Continue
            // resumes every character, not only those paused here.
            eventTimeOut = mEventDelay.CreateEvent(Continue,except.mCurrentSkill.castTime);
            // The UI mask stays darkened until Continue sets it back to white.
            mUIMgr.mMaskColor = new Color(0.3f, 0.3f, 0.3f);
        }

        public void Resume()
        {
            mIsPause = false;
            // Time scale follows the auto button, 1.5 for AUTO2 and 1 otherwise, so resuming
            // restores the chosen speed mode.
            if(mUIMgr.mAutoBtn.mState == AutoState.AUTO2)
            {
                Time.timeScale = 1.5f;
            }
            else
            {
                Time.timeScale = 1.0f;
            }
        }
        /// <summary>
        /// Resumes every character in both camps, dead ones and the caster included.
        /// </summary>
        public void Continue()
        {
            foreach (BattleCharactor n in mPlayerCharactors)
            {
                n.Resume();
            }
            foreach (BattleCharactor n in mNpcCharactors)
            {
                n.Resume();
            }
            mUIMgr.mMaskColor = Color.white;
        }

        public void DropBoxFlyToTarget(GameObject box)
        {
            // Removing the box from mDropObj before destroying it keeps EndBattle from destroying
            // it again; each arrival counts as one drop.
            mDropObj.Remove(box);
            Destroy(box);
            mUIMgr.AddDropNumber(1);

        }
        public void ShowBattleWord(Texture2D word)
        {
            mUIMgr.mWordTip.ShowWord(word);
        }
        public void ShowDialog()
        {
            // mCopyLv is treated as 1-based here: level 1 reads entry 0 of 剧情ID.
            List< DictCopyLevelStory> list = StaticData.battleLevelData.剧情ID[mCopyLv - 1];
            ShowBattleDialog(list);
        }
        public void ShowBattleDialog(List<DictCopyLevelStory> dialogArray)
        {
            // Time stops globally while the dialog shows, and Resume is passed to the dialog panel
            // as its callback.
            Pause();
            mUIMgr.mDialogPanel.Show(dialogArray, Resume);
        }

        public static BattleManager GetInstance()
        {
            // Looks the manager up by tag on each call; an object tagged BattleManager must exist,
            // and it must carry this component.
            GameObject obj = GameObject.FindWithTag("BattleManager");
            return obj.GetComponent<BattleManager>();
        }
    }

}
