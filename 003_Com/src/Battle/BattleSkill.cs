/*
 * Runs one character's skill through a timed cast cycle in battle, driven by delayed events from
 * the shared event manager. Init reads a SkillData record and builds one BattleOnceCast per entry.
 * LoadResource then loads sounds, textures and de-duplicated particle prefabs, and Load arms the
 * first cooldown and resolves the target camp of each once cast. A cast runs BeginCast, then
 * FrontFill, then BeginCast0, which schedules the main cast, the divide point and each once cast,
 * then AfterFill and finally CastOver. Pause, Continue, Interrupt and Disturb act on the events
 * tracked in delayEvents and onceCastEvents. SelectTarget, Effect and ExportHandle turn a once
 * cast into targets, motions, buffs and damage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Battle {
    public class BattleSkill : ILoader {
        #region "Property"

        /// <summary>
        /// Setting the rate rescales the cooldown as baseCooldown / rate, or 150 when the rate is
        /// zero or negative. If a cooldown is running, its remaining time is scaled by the same
        /// ratio. For example, with base 10 and old cooldown 10, a rate of 2 gives 5, so 4 seconds
        /// left becomes 5/10*4 = 2. The event is replaced only while the skill is not ready. After
        /// that, the front and after swings are shortened so that the whole cast cycle fits inside
        /// the new cooldown.
        /// </summary>
        public float SpeedRate {
            get {
                return speedRate;
            }
            set {
                speedRate = value;
                float num;
                if (speedRate <= 0f) {
                    num = 150f;
                }
                else {
                    num = baseCooldown / speedRate;
                }
                // Returning early here leaves curFrontTime and curAfterTime as they were.
                if (num == cooldown) {
                    return;
                }
                if (cooldownEvent != null) {
                    float eventRemainTime = eventManager.GetEventRemainTime(cooldownEvent);
                    eventRemainTime = num / cooldown * eventRemainTime;
                    eventManager.Delete(cooldownEvent);
                    if (!ready) {
                        cooldownEvent = eventManager.CreateEvent(new EventCallback(SetReady), eventRemainTime);
                    }
                }
                cooldown = num;
                // The excess of totalTime over the cooldown is taken first from the front swing
                // and then from the after swing. For example, with castTime 2, front 1 and after
                // 2, totalTime is 5. A cooldown of 3.5 gives an excess of 1.5, so curFrontTime
                // becomes 0 and curAfterTime becomes 2 - 0.5 = 1.5. The cast time itself is never
                // shortened.
                if (cooldown < totalTime) {
                    float num2 = totalTime - cooldown;
                    if (num2 <= frontTime) {
                        curFrontTime = frontTime - num2;
                        curAfterTime = afterTime;
                        return;
                    }
                    curFrontTime = 0f;
                    num2 -= frontTime;
                    if (num2 <= afterTime) {
                        curAfterTime = afterTime - num2;
                        return;
                    }
                    curAfterTime = 0f;
                }
                else {
                    curFrontTime = frontTime;
                    curAfterTime = afterTime;
                }
            }
        }

        /// <summary>
        /// This flag is set by SetReady when the cooldown event fires and cleared by ResetCooldown
        /// and ClearObj. Disturb also sets it directly.
        /// </summary>
        public virtual bool IsReady {
            get {
                return ready;
            }
        }

        #endregion

        #region "Field"
        public BattleCharactor owner;

        public List<BattleCharactor> targets = new List<BattleCharactor>();

        public float castRange;

        public int level;

        /// <summary>
        /// Effective cooldown in seconds, derived from baseCooldown through SpeedRate.
        /// ResetCooldown uses it to schedule SetReady.
        /// </summary>
        public float cooldown;

        /// <summary>
        /// Multiplier applied through the SpeedRate setter. Writing this field directly skips the
        /// cooldown and swing recalculation.
        /// </summary>
        protected float speedRate = 1f;

        public float baseCooldown;

        /// <summary>
        /// Delay before the skill first becomes ready, applied by Load. A value of zero or less
        /// makes the skill ready at once.
        /// </summary>
        public float firstCooldown;

        public ExtraTrigger extraTrigger;

        public EventDelayManger.EventDelay triggerEvent;

        /// <summary>
        /// Tracks the cast-cycle events that Pause and Continue suspend and resume, and that
        /// ClearObj deletes. Dead entries are pruned lazily.
        /// </summary>
        protected List<EventDelayManger.EventDelay> delayEvents = new List<EventDelayManger.EventDelay>();

        public bool paused;

        public List<GameObject> castEffects;

        public List<EffectData> castEffectDatas;

        public List<GameObject> groundEffects;

        public List<EffectData> groundEffectDatas;

        public List<GameObject> behitEffects;

        public List<EffectData> behitEffectDatas;

        public List<GameObject> flyEffects;

        public List<EffectData> flyEffectDatas;

        public string actionName;

        public float castTime;

        /// <summary>
        /// Live projectors updated by OrderedUpdate. Null or inactive entries are dropped there,
        /// and ClearObj returns the rest to the pool.
        /// </summary>
        protected List<SkillProjector> projectors = new List<SkillProjector>();

        /// <summary>
        /// Holds one scheduled event per once cast, in the same order as onceCasts. The list is
        /// rebuilt on every BeginCast0 and emptied by Interrupt and Disturb.
        /// </summary>
        protected List<EventDelayManger.EventDelay> onceCastEvents;

        public EventDelayManger.EventDelay cooldownEvent;

        protected EventDelayManger.EventDelay afterCastEvent;

        public int priority;

        public bool dodgeable;

        public int skillType;

        public EventDelayManger.EventDelay extraCastEvent;

        public float extraCastDelay;

        public float divideTime;

        public EventDelayManger.EventDelay divideEvent;

        public List<BattleOnceCast> onceCasts;

        public bool ready;

        public float frontTime;

        public float afterTime;

        public float totalTime;

        /// <summary>
        /// When true, the next FrontFill skips the front swing and then clears the flag. Disturb
        /// sets it.
        /// </summary>
        public bool skipFront;

        public bool casting;

        /// <summary>
        /// Set by CastDivide once the divide point of the current cast has passed. Cleared whenever
        /// a cast ends or is cut short.
        /// </summary>
        public bool divided;

        public int skillId;

        public string skillName;

        protected bool loaded;

        protected ResourceManager resourceManager;

        public BattleManager battleManager;

        protected EventDelayManger eventManager;

        public string castSound;

        public string wordTextureName;

        /// <summary>
        /// X position around which area selection and the ground effect are centred. SelectTarget
        /// sets it for each once cast.
        /// </summary>
        public float effectCenterX;

        public float extraValue;

        /// <summary>
        /// Level used in the buff hit roll in Effect. ReadConfigure derives it from level and
        /// skillType.
        /// </summary>
        public int hitLevel;

        /// <summary>
        /// Front and after swing lengths actually used by a cast. The SpeedRate setter may shorten
        /// them below frontTime and afterTime.
        /// </summary>
        public float curFrontTime;

        public float curAfterTime;

        public bool specialFlag;

        public BattleOnceCast currentCast;

        public EventDelayManger.EventDelay frontEvent;

        public EventDelayManger.EventDelay castEvent;

        public SkillState state;

        public AudioManager audioManager;

        public Texture2D wordTexture;

        #endregion

        #region "Method"

        #region "初始化"

        /// <summary>
        /// Base implementation reports false. Subclasses may override it.
        /// </summary>
        public virtual bool Revice() {
            return false;
        }

        /// <summary>
        /// Copies the data record into fields and builds onceCasts, passing each once cast its
        /// index in the list. It uses whatever skillType holds when it runs: types 0–2 use level as
        /// hitLevel, 3 adds 20, 4 adds 40, and any other type leaves hitLevel unchanged. totalTime
        /// is castTime + front + after, and baseCooldown starts equal to the configured cooldown.
        /// loaded is reset, so LoadResource must follow before LoadComplete can report true.
        /// </summary>
        public virtual void ReadConfigure(SkillData data) {
            skillId = data.id;
            skillName = data.skillName;
            actionName = data.animation;
            castTime = data.actionTime;
            switch (skillType) {
                case 0:
                case 1:
                case 2:
                    hitLevel = level;
                    break;
                case 3:
                    hitLevel = level + 20;
                    break;
                case 4:
                    hitLevel = level + 40;
                    break;
            }
            curFrontTime = data.frontTime;
            curAfterTime = data.afterTime;
            divideTime = data.attackTime;
            frontTime = data.frontTime;
            afterTime = data.afterTime;
            totalTime = castTime + frontTime + afterTime;
            castRange = data.castRange;
            cooldown = data.cooldown;
            baseCooldown = cooldown;
            firstCooldown = data.firstCooldown;
            extraValue = data.precent;
            priority = (int)data.key;
            dodgeable = data.dodgeable;
            specialFlag = data.是否会中断;
            castRange = data.castRange;
            speedRate = 1f;
            extraTrigger = data.trigger;
            onceCastEvents = new List<EventDelayManger.EventDelay>();
            onceCasts = new List<BattleOnceCast>();
            foreach (OnceCast onceCast in data.oneList) {
                BattleOnceCast battleOnceCast = new BattleOnceCast();
                battleOnceCast.Init(onceCast, this, owner, onceCasts.Count);
                onceCasts.Add(battleOnceCast);
            }
            castSound = data.sound;
            wordTextureName = data.effect_Stay;
            loaded = false;
        }

        /// <summary>
        /// Base implementation always allows casting now. Subclasses may refine the timing.
        /// </summary>
        public virtual bool IsBestOpportunity() {
            return true;
        }

        /// <summary>
        /// Binds the manager singletons before ReadConfigure runs, because ReadConfigure already
        /// builds once casts that receive this skill and its owner.
        /// </summary>
        public bool Init(BattleCharactor owner, SkillData data, int level) {
            this.owner = owner;
            resourceManager = ResourceManager.GetInstance();
            battleManager = BattleManager.GetInstance();
            eventManager = EventDelayManger.GetInstance();
            audioManager = AudioManager.Instance;
            this.level = level;
            ReadConfigure(data);
            return true;
        }

        /// <summary>
        /// The battle-word texture is fetched only for type 0 skills owned by the PLAYER camp. Buff
        /// resources are requested here, but LoadComplete checks them separately, because buffs
        /// report their own completion.
        /// </summary>
        public virtual bool LoadResource() {
            loaded = false;
            if (castSound != null && castSound != string.Empty) {
                audioManager.LoadAudioResource(castSound);
            }
            if (skillType == 0 && wordTextureName != null && wordTextureName != string.Empty && owner.mCamp == CampType.PLAYER) {
                wordTexture = resourceManager.GetSkillWordTexture(wordTextureName);
            }
            foreach (BattleOnceCast battleOnceCast in onceCasts) {
                foreach (BattleBuffer battleBuffer in battleOnceCast.onceBuffs) {
                    battleBuffer.LoadResource();
                }
            }
            LoadResource0();
            return true;
        }

        /// <summary>
        /// Builds the cast, hit and ground particle lists, with one prefab per distinct file name
        /// in each category. Once casts that share a file name get the same index. For example, if
        /// two once casts use the same cast effect, both get effectIndex 0 and only one prefab is
        /// created. Each file name must contain ".swf:", because the part before it is the package
        /// passed to LoadSwf, and Substring throws if the marker is absent. Once casts without an
        /// effect keep whatever index they already hold.
        /// </summary>
        public void LoadResource0() {
            castEffects = new List<GameObject>();
            castEffectDatas = new List<EffectData>();
            behitEffects = new List<GameObject>();
            behitEffectDatas = new List<EffectData>();
            groundEffects = new List<GameObject>();
            groundEffectDatas = new List<EffectData>();
            List<string> list = new List<string>();
            List<string> list2 = new List<string>();
            List<string> list3 = new List<string>();
            foreach (BattleOnceCast battleOnceCast in onceCasts) {
                if (battleOnceCast.SkillVoiceCue != null && battleOnceCast.SkillVoiceCue != string.Empty) {
                    audioManager.LoadAudioResource(battleOnceCast.SkillVoiceCue);
                }
                if (battleOnceCast.SkillAudioCue != null && battleOnceCast.SkillAudioCue != string.Empty) {
                    audioManager.LoadAudioResource(battleOnceCast.SkillAudioCue);
                }
                if (battleOnceCast.casterEff != null) {
                    string path = battleOnceCast.casterEff.fileName;
                    int num = list.IndexOf(path);
                    if (num != -1) {
                        battleOnceCast.effectIndex = num;
                    }
                    else {
                        num = list.Count;
                        list.Add(path);
                        battleOnceCast.effectIndex = num;
                        // A null placeholder reserves slot num, so the list index stays equal to
                        // the position in list before the prefab is created.
                        castEffects.Add(null);
                        castEffectDatas.Add(battleOnceCast.casterEff);
                        string text = path;
                        text = text.Substring(0, text.IndexOf(".swf:"));
                        resourceManager.LoadSwf(text);
                        GameObject gameObject;
                        battleManager.CreateParticlePref(owner.transform, out gameObject, castEffectDatas[num].fileName, castEffectDatas[num].onMap);
                        castEffects[num] = gameObject;
                    }
                }
                if (battleOnceCast.hitEff != null) {
                    string path = battleOnceCast.hitEff.fileName;
                    int num = list2.IndexOf(path);
                    if (num != -1) {
                        battleOnceCast.behitEffectIndex = num;
                    }
                    else {
                        num = list2.Count;
                        list2.Add(path);
                        battleOnceCast.behitEffectIndex = num;
                        behitEffects.Add(null);
                        behitEffectDatas.Add(battleOnceCast.hitEff);
                        string str = path;
                        str = str.Substring(0, str.IndexOf(".swf:"));
                        resourceManager.LoadSwf(str);
                        GameObject gameObject2;
                        battleManager.CreateParticlePref(owner.transform, out gameObject2, behitEffectDatas[num].fileName, behitEffectDatas[num].onMap);
                        behitEffects[num] = gameObject2;
                    }
                }
                if (battleOnceCast.groundEff != null) {
                    string path = battleOnceCast.groundEff.fileName;
                    int num = list3.IndexOf(path);
                    if (num != -1) {
                        battleOnceCast.groundEffectIndex = num;
                    }
                    else {
                        num = list3.Count;
                        list3.Add(path);
                        battleOnceCast.groundEffectIndex = num;
                        groundEffects.Add(null);
                        groundEffectDatas.Add(battleOnceCast.groundEff);
                        string str2 = path;
                        str2 = str2.Substring(0, str2.IndexOf(".swf:"));
                        resourceManager.LoadSwf(str2);
                        GameObject gameObject3;
                        battleManager.CreateParticlePref(owner.transform, out gameObject3, groundEffectDatas[num].fileName, groundEffectDatas[num].onMap);
                        groundEffects[num] = gameObject3;
                    }
                }
            }
            // Set only after every prefab has been created. LoadComplete returns false until then.
            loaded = true;
        }

        /// <summary>
        /// Returns true only after LoadResource0 has finished and every buff of every once cast
        /// reports its own load as complete. The loop stops at the first buff that is not complete.
        /// </summary>
        public bool LoadComplete() {
            if (!loaded) {
                return false;
            }
            foreach (BattleOnceCast battleOnceCast in onceCasts) {
                foreach (BattleBuffer battleBuffer in battleOnceCast.onceBuffs) {
                    if (!battleBuffer.LoadComplete()) {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region "释放"

        /// <summary>
        /// Arms the first cooldown, either ready now or after firstCooldown, and fixes each once
        /// cast's camp relative to the owner. ENERMY maps to the camp the owner is not in. FRIEND
        /// and SELF map to the owner's own camp. ALL maps to BOTH, and NONE stays NONE.
        /// </summary>
        public virtual void Load() {
            if (dodgeable) {
                owner.mHasDodgeSkill = true;
            }
            if (firstCooldown <= 0f) {
                SetReady();
            }
            else {
                cooldownEvent = eventManager.CreateEvent(new EventCallback(SetReady), firstCooldown);
            }
            foreach (BattleOnceCast battleOnceCast in onceCasts) {
                SkillSelector selector = battleOnceCast.onceTargetCamp;
                TargetType targetType = selector.targetType;
                CampType camp = CampType.NONE;
                switch (targetType) {
                    case TargetType.NONE:
                        break;
                    case TargetType.ALL:
                        camp = CampType.BOTH;
                        break;
                    case TargetType.ENERMY:
                        if (owner.mCamp == CampType.PLAYER) {
                            camp = CampType.RIVAL;
                        }
                        else {
                            camp = CampType.PLAYER;
                        }
                        break;
                    case TargetType.FRIEND:
                    case TargetType.SELF:
                        if (owner.mCamp == CampType.PLAYER) {
                            camp = CampType.PLAYER;
                        }
                        else {
                            camp = CampType.RIVAL;
                        }
                        break;
                }
                battleOnceCast.onceCamp = camp;
            }
        }

        /// <summary>
        /// When the owner is in chaos, PLAYER and RIVAL are swapped through CampTool.Reverse. BOTH
        /// and NONE are returned unchanged.
        /// </summary>
        public CampType GetCorrectCamp(CampType camp) {
            if (owner.mIsChaos) {
                if (camp == CampType.PLAYER || camp
              == CampType.RIVAL) {
                    return CampTool.Reverse(camp);
                }
            }
            return camp;
        }

        /// <summary>
        /// Schedules ExtraCast after extraCastDelay. ClearObj deletes the event if it has not
        /// fired.
        /// </summary>
        public virtual void DeadCast(BattleCharactor charactor, BattleCharactor target) {
            extraCastEvent = eventManager.CreateEvent(new EventCallback(ExtraCast), extraCastDelay);
        }

        /// <summary>
        /// Re-casts only the first once cast, so onceCasts must not be empty when this fires.
        /// </summary>
        public void ExtraCast() {
            Cast(onceCasts[0]);
        }

        /// <summary>
        /// First pass drops null or inactive projectors; the i-- keeps the index on the element
        /// that shifted down. Only the survivors are updated in the second pass.
        /// </summary>
        public virtual void OrderedUpdate(float deltaTime) {
            if (projectors != null && projectors.Count > 0) {
                int i;
                for (i = 0; i < projectors.Count; i++) {
                    if (projectors[i] == null || !projectors[i].gameObject.activeInHierarchy) {
                        projectors.RemoveAt(i--);
                    }
                }
                for (i = 0; i < projectors.Count; i++) {
                    projectors[i].OrderedUpdate(deltaTime);
                }
            }
        }

        #endregion

        #region "技能时间轴"

        /// <summary>
        /// Pausing twice is a no-op. Dead or null events are removed while looping, so the i--
        /// revisits the shifted slot. The cooldown event is paused too, so cooldown does not run
        /// during a pause.
        /// </summary>
        public virtual void Pause() {
            if (paused) {
                return;
            }
            paused = true;
            for (int i = 0; i < delayEvents.Count; i++) {
                if (delayEvents[i] == null || delayEvents[i].mLife == EventDelayManger.EventLifeCircle.DEATH) {
                    delayEvents.RemoveAt(i);
                    i--;
                }
                else {
                    eventManager.Pause(delayEvents[i]);
                }
            }
            if (cooldownEvent != null) {
                eventManager.Pause(cooldownEvent);
            }
        }

        /// <summary>
        /// Mirror of Pause: this resumes the same tracked events and the cooldown, and prunes dead
        /// entries the same way.
        /// </summary>
        public virtual void Continue() {
            if (!paused) {
                return;
            }
            paused = false;
            for (int i = 0; i < delayEvents.Count; i++) {
                if (delayEvents[i] == null || delayEvents[i].mLife == EventDelayManger.EventLifeCircle.DEATH) {
                    delayEvents.RemoveAt(i);
                    i--;
                }
                else {
                    eventManager.Continue(delayEvents[i]);
                }
            }
            if (cooldownEvent != null) {
                eventManager.Continue(cooldownEvent);
            }
        }

        /// <summary>
        /// Cancels every pending part of the cast and then restarts the full cooldown. An
        /// interrupted skill therefore stays unusable for a whole cooldown.
        /// </summary>
        public virtual void Interrupt() {
            if (frontEvent != null) {
                delayEvents.Remove(frontEvent);
                eventManager.Delete(frontEvent);
            }
            if (castEvent != null) {
                eventManager.Delete(castEvent);
                delayEvents.Remove(castEvent);
            }
            if (afterCastEvent != null) {
                eventManager.Delete(afterCastEvent);
                delayEvents.Remove(afterCastEvent);
            }
            if (divideEvent != null) {
                eventManager.Delete(divideEvent);
                delayEvents.Remove(divideEvent);
            }
            foreach (EventDelayManger.EventDelay eventDelay in onceCastEvents) {
                if (eventDelay != null) {
                    eventManager.Delete(eventDelay);
                }
            }
            state = SkillState.NONE;
            onceCastEvents.Clear();
            casting = false;
            divided = false;
            ResetCooldown();
        }

        /// <summary>
        /// Cancels the cast like Interrupt, but deletes the cooldown and marks the skill ready with
        /// skipFront set. The next cast can then start at once and go straight to BeginCast0
        /// without a front swing.
        /// </summary>
        public virtual void Disturb() {
            if (frontEvent != null) {
                delayEvents.Remove(frontEvent);
                eventManager.Delete(frontEvent);
            }
            if (divideEvent != null) {
                eventManager.Delete(divideEvent);
            }
            if (afterCastEvent != null) {
                eventManager.Delete(afterCastEvent);
                delayEvents.Remove(afterCastEvent);
            }
            if (castEvent != null) {
                eventManager.Delete(castEvent);
                delayEvents.Remove(castEvent);
            }
            foreach (EventDelayManger.EventDelay eventDelay in onceCastEvents) {
                if (eventDelay != null) {
                    eventManager.Delete(eventDelay);
                }
            }
            state = SkillState.NONE;
            foreach (EventDelayManger.EventDelay eventDelay2 in onceCastEvents) {
                if (eventDelay2 != null) {
                    eventManager.Delete(eventDelay2);
                    delayEvents.Remove(eventDelay2);
                }
            }
            onceCastEvents.Clear();
            if (cooldownEvent != null) {
                eventManager.Delete(cooldownEvent);
            }
            skipFront = true;
            ready = true;
            divided = false;
            casting = false;
        }

        #endregion

        #region "技能调度"

        /// <summary>
        /// Succeeds only while the battle is in BATTLING, the skill is ready and a rival exists
        /// within castRange. Type 0 skills also need the owner's anger balls at their maximum. On
        /// success the owner is turned to face the nearest rival. When the rival is out of range,
        /// offset carries the distance with a sign: positive if the rival lies to the right,
        /// negative if to the left.
        /// </summary>
        public virtual bool ConditionDetect(out float offset) {
            if (battleManager.mActiveStateMask != BattleStateType.BATTLING || !ready) {
                offset = 0f;
                return false;
            }
            if (skillType == 0 && owner.mCurMaxABAngerBall != owner.mMaxAngerBallNum) {
                offset = 0f;
                return false;
            }
            float num;
            BattleCharactor neareast = battleManager.GetNeareast(owner, owner.mRivalCamp, out num);
            if (neareast == null) {
                offset = 0f;
                return false;
            }
            if (num <= castRange) {
                owner.CorrectDirection(owner.mCurrentPosition.x < neareast.mCurrentPosition.x);
                offset = 0f;
                return true;
            }
            if (owner.mCurrentPosition.x < neareast.mCurrentPosition.x) {
                offset = num;
            }
            else {
                offset = -num;
            }
            return false;
        }

        /// <summary>
        /// Cooldown restarts at the start of each cast, so it runs in parallel with the cast cycle.
        /// With a zero front swing, BeginCast0 runs inside FrontFill before ResetCooldown.
        /// </summary>
        public virtual void BeginCast() {
            divided = false;
            casting = true;
            FrontFill();
            ResetCooldown();
        }

        /// <summary>
        /// Skipping the front swing, either because its time is zero or because skipFront is set,
        /// consumes skipFront and starts the cast at once. Otherwise BeginCast0 is scheduled after
        /// curFrontTime.
        /// </summary>
        public void FrontFill() {
            if (curFrontTime <= 0f || skipFront) {
                skipFront = false;
                BeginCast0();
                return;
            }
            state = SkillState.BEFORE_CAST;
            frontEvent = eventManager.CreateEvent(new EventCallback(BeginCast0), curFrontTime);
            delayEvents.Add(frontEvent);
        }

        /// <summary>
        /// Ends the cast immediately when there is no after swing. Otherwise CastOver is scheduled
        /// after curAfterTime.
        /// </summary>
        public void AfterFill() {
            if (curAfterTime <= 0f) {
                CastOver();
                return;
            }
            afterCastEvent = eventManager.CreateEvent(new EventCallback(CastOver), curAfterTime);
            state = SkillState.ALFTER_CAST;
            delayEvents.Add(afterCastEvent);
        }

        /// <summary>
        /// Starts the cast proper: it plays the sound, word and animation, then schedules AfterFill
        /// after castTime and CastDivide after divideTime. Each once cast's CastOnce is scheduled
        /// at its inPauseTime. Leftover once-cast events from an earlier cast are deleted first, so
        /// they cannot fire into this one. All new events are tracked in delayEvents for pausing.
        /// </summary>
        protected virtual void BeginCast0() {
            if (castSound != null && castSound != string.Empty) {
                audioManager.Play(castSound);
            }
            if (wordTexture != null) {
                battleManager.ShowBattleWord(wordTexture);
            }
            owner.mAnimation.Play(actionName, false);
            state = SkillState.CASTING;
            castEvent = eventManager.CreateEvent(new EventCallback(AfterFill), castTime);
            delayEvents.Add(castEvent);
            foreach (EventDelayManger.EventDelay eventDelay in onceCastEvents) {
                if (eventDelay != null) {
                    eventManager.Delete(eventDelay);
                }
            }
            onceCastEvents.Clear();
            divideEvent = eventManager.CreateEvent(new EventCallback(CastDivide), divideTime);
            for (int i = 0; i < onceCasts.Count; i++) {
                EventDelayManger.EventDelay item = eventManager.CreateEvent(new EventCallback(onceCasts[i].CastOnce), onceCasts[i].inPauseTime);
                onceCastEvents.Add(item);
                delayEvents.Add(item);
            }
            delayEvents.Add(divideEvent);
        }

        /// <summary>
        /// At the divide point, type 0 skills empty the owner's anger and every other type adds
        /// 100.
        /// </summary>
        public void CastDivide() {
            if (skillType != 0) {
                owner.AddAnger(100f);
            }
            else {
                owner.SetAnger(0f);
            }
            divided = true;
        }

        /// <summary>
        /// Entry point for a once cast. The base Cast0 does nothing, and subclasses supply the
        /// behaviour.
        /// </summary>
        public virtual void Cast(BattleOnceCast onceCast) {
            Cast0(onceCast);
        }

        protected virtual void Cast0(BattleOnceCast onceCast) {
        }

        /// <summary>
        /// Applies one once cast to the given characters. A per-target buff roll succeeds when a
        /// random value is at most p + (1 - p) * (hitLevel + c) / (targetLevel + c), where p is
        /// buffHitPercent and c is buffHitPercentCorrect. For example, p 0.5, hitLevel 30, c 10 and
        /// target level 50 give 0.5 + 0.5 * 40 / 60 ≈ 0.83. The roll list is filled only when the
        /// once cast has buffs, and its entries line up by index with charactors.
        /// </summary>
        public virtual void Effect(BattleOnceCast onceCast, List<BattleCharactor> charactors) {
            Effect0(onceCast, charactors);
            if (onceCast.SkillVoiceCue != null && onceCast.SkillVoiceCue != string.Empty) {
                audioManager.Play(onceCast.SkillVoiceCue);
            }
            if (onceCast.CancelMotion) {
                CauseInterrupt();
            }
            bool flag = onceCast.onceBuffs != null && onceCast.onceBuffs.Count > 0;
            List<bool> list = new List<bool>();
            if (flag) {
                foreach (BattleCharactor battleCharactor in charactors) {
                    float num = onceCast.buffHitPercent + (1f - onceCast.buffHitPercent) * (float)(hitLevel + onceCast.buffHitPercentCorrect) / (float)(battleCharactor.mLevel + onceCast.buffHitPercentCorrect);
                    if (BattleRandom.value <= num) {
                        list.Add(true);
                    }
                    else {
                        list.Add(false);
                    }
                }
            }
            if (onceCast.PMotion != PassitiveMotionType.NONE) {
                for (int i = 0; i < charactors.Count; i++) {
                    BattleCharactor battleCharactor2 = charactors[i];
                    // Passive motion skips null, hidden and invincible targets, and targets immune
                    // to this hit type. When buffs exist, it also skips targets whose buff roll
                    // failed.
                    if (!(battleCharactor2 == null) && !battleCharactor2.mIsHide && !battleCharactor2.mIsInvincible) {
                        if ((battleCharactor2.mIsMagicImmune && onceCast.hitType == AttackType.MAGIC) || (battleCharactor2.mIsPhysicsImmune && onceCast.hitType == AttackType.PHYSICS)) {
                            continue;
                        }
                        if (!flag || list[i]) {
                            battleCharactor2.mMotion.PlayMotion(onceCast.PMotion, owner.mIsRight);
                        }
                    }
                }
            }
            owner.mMotion.PlayMotion(onceCast.castMotion, owner.mIsRight);
            if (onceCast.groundEffectIndex != -1) {
                CreateGroundEffect(onceCast);
            }
            if (onceCast.onceBuffs != null && onceCast.onceBuffs.Count > 0) {
                LoadBuffer(onceCast, charactors, list);
            }
            ExportHandle(onceCast, charactors);
        }

        /// <summary>
        /// Empty hook that subclasses may override. It runs before any other step of Effect.
        /// </summary>
        protected virtual void Effect0(BattleOnceCast onceCast, List<BattleCharactor> charactors) {
        }

        #endregion

        /// <summary>
        /// Returns each particle prefab to the pool, destroys it and clears the lists. It then
        /// unloads each swf package recorded in the effect data lists and releases buff resources.
        /// The effect data lists themselves are left intact.
        /// </summary>
        public virtual void UnloadResource() {
            loaded = false;
            foreach (GameObject gameObject in castEffects) {
                ObjectPoolManager.DestoryObjOfPool(gameObject);
                UnityEngine.Object.Destroy(gameObject);
            }
            castEffects.Clear();
            foreach (GameObject gameObject2 in groundEffects) {
                ObjectPoolManager.DestoryObjOfPool(gameObject2);
                UnityEngine.Object.Destroy(gameObject2);
            }
            groundEffects.Clear();
            foreach (GameObject gameObject3 in behitEffects) {
                ObjectPoolManager.DestoryObjOfPool(gameObject3);
                UnityEngine.Object.Destroy(gameObject3);
            }
            behitEffects.Clear();
            if (castSound != null && castSound != string.Empty) {
                audioManager.UnloadAudioResource(castSound);
            }
            if (wordTextureName != null && wordTextureName != string.Empty) {
                wordTexture = null;
                resourceManager.DeleteBattleWordTexture(wordTextureName);
            }
            foreach (EffectData effectData in castEffectDatas) {
                string path = effectData.fileName;
                path = path.Substring(0, path.IndexOf(".swf:"));
                resourceManager.UnloadSwf(path);
            }
            foreach (EffectData effectData2 in groundEffectDatas) {
                string path2 = effectData2.fileName;
                path2 = path2.Substring(0, path2.IndexOf(".swf:"));
                resourceManager.UnloadSwf(path2);
            }
            foreach (EffectData effectData3 in behitEffectDatas) {
                string path3 = effectData3.fileName;
                path3 = path3.Substring(0, path3.IndexOf(".swf:"));
                resourceManager.UnloadSwf(path3);
            }
            foreach (BattleOnceCast battleOnceCast in onceCasts) {
                foreach (BattleBuffer battleBuffer in battleOnceCast.onceBuffs) {
                    battleBuffer.UnloadResource();
                }
            }
        }

        /// <summary>
        /// Deletes all tracked, cooldown and extra-cast events and returns every projector to the
        /// pool. It leaves the skill not ready, so Load must run again to re-arm it.
        /// </summary>
        public virtual void ClearObj() {
            foreach (EventDelayManger.EventDelay eventDelay in delayEvents) {
                eventManager.Delete(eventDelay);
            }
            delayEvents.Clear();
            if (cooldownEvent != null) {
                eventManager.Delete(cooldownEvent);
            }
            if (extraCastEvent != null) {
                eventManager.Delete(extraCastEvent);
            }
            foreach (SkillProjector skillProjector in projectors) {
                ObjectPoolManager.Unspawn(skillProjector.gameObject);
            }
            projectors.Clear();
            skipFront = false;
            divided = false;
            ready = false;
            casting = false;
        }

        #region "TOOL"

        /// <summary>
        /// Closing step of the cast cycle. It hands control back to the owner to choose its next
        /// action.
        /// </summary>
        protected virtual void CastOver() {
            state = SkillState.NONE;
            casting = false;
            divided = false;
            owner.CheckWhatToDo();
        }

        /// <summary>
        /// Replaces any running cooldown with a fresh one of the current cooldown length. Until it
        /// fires, the skill is not ready.
        /// </summary>
        protected void ResetCooldown() {
            if (cooldownEvent != null) {
                eventManager.Delete(cooldownEvent);
            }
            ready = false;
            cooldownEvent = eventManager.CreateEvent(new EventCallback(SetReady), cooldown);
        }

        protected void SetReady() {
            ready = true;
        }

        /// <summary>
        /// Removes dead events from delayEvents. The i-- keeps the loop on the element that moved
        /// into the removed slot.
        /// </summary>
        protected void ClearUpDelayList() {
            for (int i = 0; i < delayEvents.Count; i++) {
                if (delayEvents[i].mLife == EventDelayManger.EventLifeCircle.DEATH) {
                    delayEvents.RemoveAt(i--);
                }
            }
        }

        /// <summary>
        /// Empty hook that subclasses may override.
        /// </summary>
        protected virtual void OnDisappearProject(SkillProjector projector) {
        }

        /// <summary>
        /// Spawns the hit particle as a child of the target at the target's hit point for
        /// positionType. The X scale is mirrored to match the owner's facing, and the particle goes
        /// back to the pool after duration.
        /// </summary>
        public void ShowBehitEffect(BattleCharactor target, GameObject effect, BufferPositionType positionType, float duration) {
            if (effect == null) {
                Debug.LogError(owner.mName + ": " + actionName + " behit particle is null");
                return;
            }
            GameObject gameObject = battleManager.SpawnParticleWorld(effect);
            Vector3 localScale = target.transform.localScale;
            if (owner.mIsRight) {
                localScale.x = Mathf.Abs(localScale.x);
            }
            else {
                localScale.x = -Mathf.Abs(localScale.x);
            }
            gameObject.transform.localScale = localScale;
            gameObject.transform.parent = target.transform;
            Vector3 behitChildPoint = target.GetBehitChildPoint(positionType);
            gameObject.transform.localPosition = behitChildPoint;
            gameObject.SetActive(true);
            ObjectPoolManager.Unspawn(gameObject, duration);
        }

        /// <summary>
        /// fail is the roll list built in Effect and is read by the same index as charactors. A
        /// true entry clones the buff and applies it from owner to the target. A false entry shows
        /// a word tip for that buff instead. Null, dead, hidden and invincible targets get neither.
        /// </summary>
        public void LoadBuffer(BattleOnceCast onceCast, List<BattleCharactor> charactors, List<bool> fail) {
            int num = -1;
            foreach (BattleCharactor battleCharactor in charactors) {
                num++;
                if (!(battleCharactor == null) && !battleCharactor.mIsDead && !battleCharactor.mIsHide && !battleCharactor.mIsInvincible) {
                    foreach (BattleBuffer battleBuffer in onceCast.onceBuffs) {
                        if (fail[num]) {
                            BattleBuffer battleBuffer2 = battleBuffer.Clone();
                            battleBuffer2.LoadBuffer(owner, battleCharactor);
                        }
                        else {
                            WordsTip wordsTip = battleManager.SpawnWordTip();
                            wordsTip.ShowPicWord("UI_wmz", battleCharactor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Interrupts each character in targets, the list left by the latest target selection.
        /// Hidden, dead and invincible characters are skipped.
        /// </summary>
        public void CauseInterrupt() {
            foreach (BattleCharactor battleCharactor in targets) {
                if (!battleCharactor.mIsHide && !battleCharactor.mIsDead && !battleCharactor.mIsInvincible) {
                    battleCharactor.Interrupt();
                }
            }
        }

        /// <summary>
        /// Damage is extraDamage plus the owner's transform value for transType at this skill's
        /// level. Nothing happens when the hit type is NONE or the total is zero. The four damage
        /// types always hit when the target type is FRIEND or SELF, or when the skill is neither
        /// type 1 nor dodgeable. Otherwise a hit needs a random value at most accuracy * (1 -
        /// dodge). For example, 0.9 * (1 - 0.2) = 0.72. ANGER_CHANGE adds the amount truncated to
        /// an integer.
        /// </summary>
        public virtual void ExportHandle(BattleOnceCast onceCast, List<BattleCharactor> charactors) {
            AttackType attackType = onceCast.hitType;
            if (attackType == AttackType.NONE) {
                return;
            }
            float num = onceCast.extraDamage + owner.GetTransValue(onceCast.transType, level);
            if (num == 0f) {
                return;
            }
            foreach (BattleCharactor battleCharactor in charactors) {
                if (!(battleCharactor == null) && !battleCharactor.mIsDead && !battleCharactor.mIsHide && !battleCharactor.mIsInvincible) {
                    if (onceCast.behitEffectIndex != -1) {
                        ShowBehitEffect(battleCharactor, behitEffects[onceCast.behitEffectIndex], onceCast.posToType, onceCast.hitEff.timeDT);
                    }
                    switch (attackType) {
                        case AttackType.PHYSICS:
                        case AttackType.MAGIC:
                        case AttackType.ADDITION:
                        case AttackType.HOLY: {
                                AttackPackage package = new AttackPackage();
                                package.attacker = owner;
                                package.defener = battleCharactor;
                                package.attadckType = onceCast.hitType;
                                package.damageNumber = num;
                                package.inducer = this;
                                if (onceCast.onceTargetCamp.targetType == TargetType.FRIEND || onceCast.onceTargetCamp.targetType == TargetType.SELF || (skillType != 1 && !dodgeable) || BattleRandom.value <= owner.mAccuracy * (1f - battleCharactor.mDodge)) {
                                    battleCharactor.DoHpChange(package, true);
                                }
                                else {
                                    WordsTip wordsTip = battleManager.SpawnWordTip();
                                    wordsTip.ShowPicWord("UI_shanbi", battleCharactor);
                                }
                                break;
                            }
                        case AttackType.ANGER_CHANGE:
                            battleCharactor.AddAnger((float)((int)num));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns an X point ahead of the owner along its facing, which is taken from the sign of
        /// its local X scale. For example, at x 2 with width 1 and offset 3, the point is 6 when
        /// facing positive and -2 when facing negative.
        /// </summary>
        public float DistanceToPoint(float offset) {
            float num;
            if (owner.transform.localScale.x > 0f) {
                num = owner.transform.localPosition.x + owner.mCharactorWidth + offset;
            }
            else {
                num = owner.transform.localPosition.x - owner.mCharactorWidth - offset;
            }
            return num;
        }

        /// <summary>
        /// Rebuilds targets for one once cast. The camp comes from the target type: ENERMY uses the
        /// owner's rival camp and FRIEND uses its own camp. SELF selects only the owner, and NONE
        /// leaves the list empty. effectCenterX starts at the point ahead of the owner, and centre
        /// strategies move it onto the chosen character. Strategies that take a list from the
        /// battle manager replace targets with that list.
        /// </summary>
        protected void SelectTarget(BattleOnceCast onceCast) {
            SkillSelector selector = onceCast.onceTargetCamp;
            targets.Clear();
            BattleCharactor battleCharactor = null;
            effectCenterX = DistanceToPoint(onceCast.posOffset);
            SelectTargetStrategy strategy = selector.selectStrategy;
            TargetType targetType = selector.targetType;
            CampType camp;
            switch (targetType) {
                case TargetType.NONE:
                    return;
                case TargetType.ALL:
                    camp = CampType.BOTH;
                    break;
                case TargetType.ENERMY:
                    camp = owner.mRivalCamp;
                    break;
                case TargetType.FRIEND:
                    camp = owner.mCamp;
                    break;
                case TargetType.SELF:
                    targets.Add(owner);
                    return;
                default:
                    return;
            }
            switch (strategy) {
                case SelectTargetStrategy.NEAREST: {
                        float num;
                        battleCharactor = battleManager.GetNeareast(owner, camp, out num);
                        if (battleCharactor != null) {
                            targets.Add(battleCharactor);
                        }
                        break;
                    }
                case SelectTargetStrategy.HP_RATIO_LEAST:
                    battleCharactor = battleManager.GetHpRatioLeast(owner, camp);
                    if (battleCharactor != null) {
                        targets.Add(battleCharactor);
                    }
                    break;
                case SelectTargetStrategy.HP_LEAST:
                    battleCharactor = battleManager.GetHpLeast(owner, camp);
                    if (battleCharactor != null) {
                        targets.Add(battleCharactor);
                    }
                    break;
                case SelectTargetStrategy.RANDOM:
                    battleCharactor = battleManager.GetRandom(camp);
                    if (battleCharactor != null) {
                        targets.Add(battleCharactor);
                    }
                    break;
                case SelectTargetStrategy.MOST_NEED_ANGER:
                    battleCharactor = battleManager.GetMostNeedAnger(camp);
                    if (battleCharactor != null) {
                        targets.Add(battleCharactor);
                    }
                    break;
                case SelectTargetStrategy.RANGE_HP_RATIO_LEAST: {
                        float centerX = DistanceToPoint(onceCast.posOffset);
                        battleCharactor = battleManager.GetRangeHpRadioLeast(owner, camp, centerX, onceCast.range);
                        if (battleCharactor != null) {
                            targets.Add(battleCharactor);
                        }
                        break;
                    }
                // Centres on the nearest character in the camp and keeps those in range whose
                // attribute is not INTELLIGENCE.
                case SelectTargetStrategy.ATTRIBUTE_SA: {
                        float num;
                        battleCharactor = battleManager.GetNeareast(owner, camp, out num);
                        if (!(battleCharactor == null)) {
                            effectCenterX = battleCharactor.mCurrentPosition.x;
                            List<BattleCharactor> charactorByRange = battleManager.GetCharactorByRange(effectCenterX, onceCast.range, camp);
                            foreach (BattleCharactor battleCharactor2 in charactorByRange) {
                                if (battleCharactor2.mAttribute != AttributeType.INTELLIGENCE) {
                                    targets.Add(battleCharactor2);
                                }
                            }
                        }
                        break;
                    }
                case SelectTargetStrategy.ALL:
                    targets = battleManager.GetCharactorsByCamp(camp);
                    break;
                // Keeps only the in-range character with the lowest HP. When HP values are equal,
                // the first one found wins.
                case SelectTargetStrategy.RANGE_HP_LEAST:
                    targets = battleManager.GetCharactorByRange(DistanceToPoint(onceCast.posOffset), onceCast.range, camp);
                    battleCharactor = null;
                    {
                        float num2 = 3.40282347E+38f;
                        foreach (BattleCharactor battleCharactor3 in targets) {
                            if (battleCharactor3.mHp < num2) {
                                num2 = battleCharactor3.mHp;
                                battleCharactor = battleCharactor3;
                            }
                        }
                        targets.Clear();
                        if (battleCharactor != null) {
                            targets.Add(battleCharactor);
                        }
                        break;
                    }
                case SelectTargetStrategy.RANGE:
                    targets = battleManager.GetCharactorByRange(DistanceToPoint(onceCast.posOffset), onceCast.range, camp);
                    break;
                case SelectTargetStrategy.HIGHEST_INTELLIGENCE:
                    battleCharactor = battleManager.GetHighestIntel(owner, camp);
                    if (battleCharactor != null) {
                        targets.Add(battleCharactor);
                    }
                    break;
                case SelectTargetStrategy.RANGE_NEAREST_CENTER: {
                        float num;
                        battleCharactor = battleManager.GetNeareast(owner, camp, out num);
                        if (battleCharactor != null) {
                            effectCenterX = battleCharactor.mCurrentPosition.x;
                            targets = battleManager.GetCharactorByRange(effectCenterX, onceCast.range, camp);
                        }
                        break;
                    }
                case SelectTargetStrategy.RANGE_RANDOM_CENTER:
                    battleCharactor = battleManager.GetRandom(camp);
                    if (battleCharactor != null) {
                        effectCenterX = battleCharactor.mCurrentPosition.x;
                        targets = battleManager.GetCharactorByRange(effectCenterX, onceCast.range, camp);
                    }
                    break;
                case SelectTargetStrategy.FAST:
                    battleCharactor = battleManager.GetFast(owner, camp);
                    if (battleCharactor != null) {
                        targets.Add(battleCharactor);
                    }
                    break;
                case SelectTargetStrategy.RANGE_FAST_CENTER:
                    battleCharactor = battleManager.GetFast(owner, camp);
                    if (battleCharactor != null) {
                        effectCenterX = battleCharactor.mCurrentPosition.x;
                        targets = battleManager.GetCharactorByRange(effectCenterX, onceCast.range, camp);
                    }
                    break;
                // Keeps only the in-range character whose X position is closest to the owner's.
                // The list is empty when no one is in range.
                case SelectTargetStrategy.RANGE_SINGE_NEAREST: {
                        targets = battleManager.GetCharactorByRange(DistanceToPoint(onceCast.posOffset), onceCast.range, camp);
                        float num3 = 3.40282347E+38f;
                        BattleCharactor battleCharactor4 = null;
                        for (int i = 0; i < targets.Count; i++) {
                            float distance = Mathf.Abs(owner.mCurrentPosition.x - targets[i].mCurrentPosition.x);
                            if (distance < num3) {
                                num3 = distance;
                                battleCharactor4 = targets[i];
                            }
                        }
                        targets.Clear();
                        if (battleCharactor4 != null) {
                            targets.Add(battleCharactor4);
                        }
                        break;
                    }
            }
            // Enemy selection never includes the owner, even when the camp lookup returns it.
            if (selector.targetType == TargetType.ENERMY) {
                targets.Remove(owner);
            }
        }

        /// <summary>
        /// Places the pooled ground particle at effectCenterX on the ground line, using the owner's
        /// scale so it faces the same way. It is returned to the pool after the effect's timeDT.
        /// </summary>
        protected void CreateGroundEffect(BattleOnceCast onceCast) {
            GameObject gameObject = battleManager.SpawnParticleWorld(groundEffects[onceCast.groundEffectIndex]);
            gameObject.transform.localScale = Vector3.one;
            Vector3 position = owner.mCurrentPosition;
            position.x = effectCenterX;
            position.y = 0f;
            gameObject.transform.localPosition = position;
            gameObject.transform.localScale = owner.transform.localScale;
            gameObject.SetActive(true);
            ObjectPoolManager.Unspawn(gameObject, groundEffectDatas[onceCast.groundEffectIndex].timeDT);
        }

        #endregion

        #endregion
    }
}
