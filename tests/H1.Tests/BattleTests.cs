using System.Collections.Generic;
using Battle;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>Battles run on the engine's frames, so these share its one scene and clock.</summary>
    [Collection("engine")]
    public class BattleTests
    {
        BattleManager bm;

        /// <summary>
        /// Engine.Clear comes before MakeManager, so the new manager is the only one in the scene.
        /// The data path is pointed at the data-layer tests' folder, so files kept under
        /// persistentDataPath go there.
        /// </summary>
        public BattleTests()
        {
            Engine.Clear();
            Time.timeScale = 1;
            Application.persistentDataPath = DataLayerTests.Folder;
            EventDelayManger.GetInstance().Close();
            // A fixed seed for every test; tests that need another sequence reseed it themselves.
            BattleRandom.Seed(7, 7);
            StaticData.userData = new UserData();
            StaticData.userTeam = new List<CharactorData>();
            StaticData.battleLevelData = new LevelData();
            bm = Host.Scene.MakeManager().battleManager;
        }

        // Heroes 1, 2 and 3 of the dictionary with all their skills fight copy 101 (two waves) on auto.
        BattleResult FightCopy101(int seed, out List<string> states, out bool hurtAndAngered)
        {
            // Both seeds take the same value, so one argument fixes the whole battle; calling
            // twice with 11 must fight the same battle.
            BattleRandom.Seed(seed, seed);
            StaticData.userData.level = 5;
            // The copies are initialised from an empty list of played copies.
            StaticData.InitCopys(new List<InstPlayerCopy>(), false);
            BattleDataTool.InitBattleSkillData();
            StaticData.userTeam = new List<CharactorData>();
            // Heroes 1, 2 and 3 are each set to level 3 with every dictionary skill at level 1,
            // and their attributes are refreshed only after the level and skills are set.
            foreach (int heroId in new[] { 1, 2, 3 })
            {
                UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(heroId), DictStarDataBlo.GetDictStarAll(), DictHeroQualityBlo.GetAll());
                hero.level = 3;
                foreach (DictHeroSkill skill in DictHeroDataBlo.GetDictHeroSkillsById(heroId))
                    hero.SetSkill(new InstHeroSkill { SkillId = skill.HSId, SkillLevel = 1 });
                hero.RefreshHeroAttribute();
                StaticData.userTeam.Add(new CharactorData(hero));
            }
            // The drop kit is filled from copy 101's drops, and the result's dropNumber is checked
            // against it in the first fact.
            StaticData.battleLevelData.SetData(StaticData.dictCopyDataDic[101]);
            StaticData.dropGoodsKit.SetData(DictCopyDropBlo.GetCopyDropByCId(101));
            BattleResult result = null;
            // The ?? keeps only the first BATTLE_OVER payload, so a later message cannot replace
            // the result being checked.
            DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, e => result = result ?? (BattleResult)e);
            bm.StartBattle();
            // Auto is set after StartBattle so the team fights, ultimates included, without any
            // tap.
            bm.mUIMgr.mAutoBtn.InitState(AutoState.AUTO1);
            List<string> seen = new List<string>();
            bool changed = false;
            // Runs each frame. hurtAndAngered becomes true once any player hero has lost hp and
            // holds anger in the same frame. A state mask is recorded only when it differs from
            // the last one recorded, so a state held for many frames appears once, while a state
            // entered again later appears again. The loop stops when a result has arrived and no
            // state is active, or after 20000 frames; in that case result may still be null, which
            // the caller's NotNull catches.
            Engine.FramesUntil(() =>
            {
                foreach (BattleCharactor ch in bm.mPlayerCharactors)
                    changed |= ch.mHp < ch.mOriginalMaxHp && ch.mAnger > 0;
                string s = bm.mActiveStateMask.ToString();
                if (seen.Count == 0 || seen[seen.Count - 1] != s) seen.Add(s);
                return result != null && bm.mActiveState == null;
            }, 20000);
            states = seen;
            hurtAndAngered = changed;
            return result;
        }

        [Fact]
        public void ATeamFightsACopysWavesToTheEndAndTheResultReachesStaticData_TheSameSeedsFightTheSameBattle()
        {
            List<string> states;
            bool hurt;
            BattleResult result = FightCopy101(11, out states, out hurt);
            Assert.NotNull(result);
            Assert.True(hurt);
            // The opening states, in order: loading, preparing, battling, then the last-attack
            // state.
            Assert.Equal(new[] { "RESOURCES_LOAD", "BATTLE_PREPARE", "BATTLING", "LAST_ATTACK_STATE" }, states.GetRange(0, 4));
            Assert.Equal("NONE", states[states.Count - 1]);
            Assert.Contains(result.isWin ? "CELEBRATE" : "RESULT", states);
            Assert.True(result.casts.Count >= 4);
            Assert.True(result.casts.TrueForAll(c => c.frameNum > 0));
            if (result.isWin)
            {
                Assert.Contains("FORWARD_TO_NEXT", states);
                Assert.Equal(2, result.round);
                Assert.InRange(result.star, 1, 3);
                Assert.Equal(45, result.money);       // 10 + 10 + 25 from the three enemies
                Assert.Equal(2, result.dropNumber);   // copy 101 drops for heroes 2 and 3
                Assert.Equal(result.star, StaticData.battleLevelData.i_StarLevel);
                Assert.Equal(result.star, StaticData.dictCopyDataDic[101].maxScore);
            }

            // A fresh scene and manager, then the same seed again. The replay must give the same
            // state sequence, win, star and cast list, with each cast written as
            // "heroId@frameNum", so every cast must land on the same frame.
            Engine.Clear();
            bm = Host.Scene.MakeManager().battleManager;
            List<string> again;
            BattleResult second = FightCopy101(11, out again, out hurt);
            Assert.Equal(states, again);
            Assert.Equal(result.isWin, second.isWin);
            Assert.Equal(result.star, second.star);
            Assert.Equal(result.casts.ConvertAll(c => c.heroId + "@" + c.frameNum), second.casts.ConvertAll(c => c.heroId + "@" + c.frameNum));
        }

        [Fact]
        public void ALostBattleSendsNoBattleOver_TheCopyStaysUnpassed()
        {
            // A one-hero team: the constructor left userTeam empty, and this hero 3 keeps its
            // default level and has no skills set, so it loses copy 101.
            StaticData.userData.level = 5;
            StaticData.InitCopys(new List<InstPlayerCopy>(), false);
            BattleDataTool.InitBattleSkillData();
            UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(3), DictStarDataBlo.GetDictStarAll(), DictHeroQualityBlo.GetAll());
            hero.RefreshHeroAttribute();
            StaticData.userTeam.Add(new CharactorData(hero));
            StaticData.battleLevelData.SetData(StaticData.dictCopyDataDic[101]);
            bool over = false;
            DataMessageTool.AddHandler(DataMessage.BATTLE_OVER, e => over = true);
            bm.StartBattle();
            // A non-empty result label marks the end. The 90 more frames give a late BATTLE_OVER
            // time to arrive before the test checks that none came.
            Assert.True(Engine.FramesUntil(() => bm.mUIMgr.mResultLabel.text != "", 20000));
            Assert.Equal("lose", bm.mUIMgr.mResultLabel.text);
            Engine.Frames(90);
            Assert.False(over);
            // A loss leaves copy 101's best score at 0.
            Assert.Equal(0, StaticData.dictCopyDataDic[101].maxScore);
        }

        [Fact]
        public void DelayedEventsRunInDueOrderAndAPausedOneWaitsForItsResume()
        {
            // A private EventDelayManger rather than the singleton, so nothing queued elsewhere
            // runs here.
            EventDelayManger events = new EventDelayManger();
            List<string> ran = new List<string>();
            // b is created first but is due later (0.2 against 0.1), so running in due order puts
            // a before b. p is paused and d is deleted before any update.
            events.CreateEvent(() => ran.Add("b"), 0.2f);
            events.CreateEvent(() => ran.Add("a"), 0.1f);
            EventDelayManger.EventDelay paused = events.CreateEvent(() => ran.Add("p"), 0.1f);
            EventDelayManger.EventDelay deleted = events.CreateEvent(() => ran.Add("d"), 0.1f);
            events.Pause(paused);
            events.Delete(deleted);

            // A single 0.3 step passes every due time. a and b run, d never runs, and p keeps its
            // full 0.1 because a paused event does not count down.
            events.OrderedUpdate(0.3f);
            Assert.Equal(new[] { "a", "b" }, ran);
            Assert.Equal(0.1f, events.GetEventRemainTime(paused), 3);

            events.Continue(paused);
            // After Continue, the first 0.05 is not enough; the second brings the total to 0.1, p
            // runs, and its life ends as DEATH.
            events.OrderedUpdate(0.05f);
            Assert.Equal(2, ran.Count);
            events.OrderedUpdate(0.05f);
            Assert.Equal(new[] { "a", "b", "p" }, ran);
            Assert.Equal(EventDelayManger.EventLifeCircle.DEATH, paused.mLife);
        }

        // A skill of one strike at targets of the given type picked by the given strategy.
        static SkillData Skill(float cooldown, float castRange, TargetType target, SelectTargetStrategy strategy, AttackType attack, float damage)
        {
            // The target type and strategy become the selector's STId and SSTId as ints. The
            // strike range of 200 and the action and attack times of 0.4 and 0.2 are fixed for
            // every skill built here.
            OnceCast once = new OnceCast();
            once.onceTargetCamp = new SkillSelector(new DictHeroSkillSelectTarget { STId = (int)target, SSTId = (int)strategy });
            once.hitType = attack;
            once.extraDamage = damage;
            once.range = 200;
            SkillData skill = new SkillData();
            skill.cooldown = cooldown;
            skill.actionTime = 0.4f;
            skill.attackTime = 0.2f;
            skill.castRange = castRange;
            skill.oneList = new List<OnceCast> { once };
            return skill;
        }

        /// <summary>
        /// hp and curHp start equal, and every skill gets level 1, one entry per skill.
        /// </summary>
        static CharactorData Hero(int id, int hp, params SkillData[] skills)
        {
            CharactorData data = new CharactorData();
            data.heroId = id;
            data.heroName = "hero" + id;
            data.hp = data.curHp = hp;
            data.skills = skills;
            data.skillLvs = new int[skills.Length];
            for (int i = 0; i < skills.Length; i++) data.skillLvs[i] = 1;
            return data;
        }

        /// <summary>
        /// Any camp other than PLAYER goes to the NPC list, RIVAL included.
        /// </summary>
        BattleCharactor Put(CampType camp, float x, float z, CharactorData data)
        {
            BattleCharactor ch = BattleCharactor.Create(data, camp, bm.mCopyLevelObj.transform);
            ch.mCurrentPosition = new Vector3(x, 0, z);
            (camp == CampType.PLAYER ? bm.mPlayerCharactors : bm.mNpcCharactors).Add(ch);
            return ch;
        }

        [Fact]
        public void TargetQueriesSkipTheFallenAndPickByDistanceHpRatioAndRange_RandomFollowsTheSeed()
        {
            // me stands at the origin. near and sameGapCloserZ share x = 200 and differ in z (50
            // against 10), far is at x = 600, and fallen is nearest but dead. Expected picks:
            // nearest is sameGapCloserZ, at the x gap less two default widths; farthest is far;
            // least hp is far (50 against 60 and 200); least hp ratio is sameGapCloserZ (200/400 =
            // 50%, against 60% for near and 100% for far). The camp holds 3 living rivals of 4.
            BattleCharactor me = Put(CampType.PLAYER, 0, 0, Hero(1, 100));
            BattleCharactor near = Put(CampType.RIVAL, 200, 50, Hero(2, 100));
            BattleCharactor sameGapCloserZ = Put(CampType.RIVAL, 200, 10, Hero(3, 400));
            BattleCharactor far = Put(CampType.RIVAL, 600, 0, Hero(4, 50));
            BattleCharactor fallen = Put(CampType.RIVAL, 100, 0, Hero(5, 10));
            fallen.mIsDead = true;
            near.mHp = 60;              // 60%
            sameGapCloserZ.mHp = 200;   // 50%
            float distance;

            Assert.Same(sameGapCloserZ, bm.GetNeareast(me, CampType.RIVAL, out distance));
            Assert.Equal(200 - 2 * BattleCharactor.DEFAULT_WIDTH, distance);
            Assert.Same(far, bm.GetFast(me, CampType.RIVAL));
            Assert.Same(far, bm.GetHpLeast(me, CampType.RIVAL));
            Assert.Same(sameGapCloserZ, bm.GetHpRatioLeast(me, CampType.RIVAL));
            Assert.Equal(new[] { near, sameGapCloserZ }, bm.GetCharactorByRange(150, 50, CampType.RIVAL));
            Assert.Equal(3, bm.GetCharactorsByCamp(CampType.RIVAL).Count);

            // The same seeds before each call must give the same random pick, and the dead one is
            // never picked.
            BattleRandom.Seed(3, 0);
            BattleCharactor first = bm.GetRandom(CampType.RIVAL);
            BattleRandom.Seed(3, 0);
            Assert.Same(first, bm.GetRandom(CampType.RIVAL));
            Assert.NotSame(fallen, first);
        }

        [Fact]
        public void ANormalAttackMissesByDodgeWhileHealsAlwaysLand_BuffsLandByHitLevelOverTheTargetsLevel()
        {
            // Skill 0 heals the friend with the least hp by 30; skill 1 strikes the nearest enemy
            // for 10 physical damage.
            BattleCharactor me = Put(CampType.PLAYER, 0, 0, Hero(1, 100, Skill(1, 100, TargetType.FRIEND, SelectTargetStrategy.HP_LEAST, AttackType.ADDITION, 30), Skill(1, 100, TargetType.ENERMY, SelectTargetStrategy.NEAREST, AttackType.PHYSICS, 10)));
            BattleCharactor foe = Put(CampType.RIVAL, 100, 0, Hero(2, 100));
            BattleSkill heal = me.mSkills[0], attack = me.mSkills[1];
            List<BattleCharactor> foes = new List<BattleCharactor> { foe };

            foe.mDodge = 1f; // skill 1 is the normal attack: it rolls against dodge
            attack.ExportHandle(attack.onceCasts[0], foes);
            Assert.Equal(100, foe.mHp);
            foe.mDodge = 0f;
            // With dodge at 0 the strike lands: 100 - 10 = 90 hp. The anger gained is the damage
            // over the max hp times HIT_ANGER, 10/100 × HIT_ANGER.
            attack.ExportHandle(attack.onceCasts[0], foes);
            Assert.Equal(90, foe.mHp);
            Assert.Equal(10 / 100f * BattleCharactor.HIT_ANGER, foe.mAnger);

            // Even at full dodge the heal lands: 50 + 30 = 80.
            me.mHp = 50;
            me.mDodge = 1f;
            heal.ExportHandle(heal.onceCasts[0], new List<BattleCharactor> { me });
            Assert.Equal(80, me.mHp);

            // A one-second stun is attached to the strike with its own hit percent at 0, so only
            // the level rule decides whether it lands.
            BattleOnceCast cast = attack.onceCasts[0];
            BufferData stun = new BufferData { id = BufferFactory.STUN, duration = 1 };
            BattleBuffer buffer = BufferFactory.CreateBuffer(stun.id);
            buffer.Init(me, stun, 0);
            cast.onceBuffs.Add(buffer);
            cast.buffHitPercent = 0;
            foe.mLevel = 1000000;        // chance: hit level 1 over the target's level
            attack.Effect(cast, foes);
            Assert.Empty(foe.mBuffers);
            foe.mLevel = 1;
            attack.Effect(cast, foes);
            Assert.Single(foe.mBuffers);
            Assert.Equal(1, foe.mStunCount);
            // The stun ends when the delayed-event singleton advances by its one-second duration:
            // the buffer is removed and the stun count drops back to 0.
            EventDelayManger.GetInstance().OrderedUpdate(1f);
            Assert.Empty(foe.mBuffers);
            Assert.Equal(0, foe.mStunCount);
        }

        [Fact]
        public void AJudgementHitsEachTargetByItsOwnMissingHp_ClampedBetweenTheOtherCasts()
        {
            // The first cast deals 0.5 of each target's missing hp (useTransForce). The two casts
            // added after it share its selector and carry only the bounds 30 and 80.
            SkillData judgement = Skill(1, 100, TargetType.ENERMY, SelectTargetStrategy.NEAREST, AttackType.HOLY, 0.5f);
            judgement.classId = SkillClassId.JUDGEMENT;
            judgement.oneList[0].useTransForce = true;
            foreach (float bound in new[] { 30f, 80f })
                judgement.oneList.Add(new OnceCast { extraDamage = bound, onceTargetCamp = judgement.oneList[0].onceTargetCamp });
            BattleSkill skill = Put(CampType.PLAYER, 0, 0, Hero(1, 100, judgement)).mSkills[0];
            BattleCharactor hurt = Put(CampType.RIVAL, 100, 0, Hero(2, 1000)), scratched = Put(CampType.RIVAL, 100, 0, Hero(3, 1000));
            hurt.mHp = 800;
            scratched.mHp = 900;
            skill.ExportHandle(skill.onceCasts[0], new List<BattleCharactor> { hurt, scratched });
            Assert.Equal(800 - 80, hurt.mHp);        // 200 × 0.5 = 100, clamped to 80
            Assert.Equal(900 - 50, scratched.mHp);   // 100 × 0.5 = 50
        }

        [Fact]
        public void AProjectileFlyingOneWayHitsTheFirstLivingCharacterInItsPath_WithOrWithoutATarget()
        {
            SkillData arrow = Skill(1, 300, TargetType.ENERMY, SelectTargetStrategy.NEAREST, AttackType.HOLY, 10);
            // An arrow with zero offsets that collides once along its direction. The skill is
            // loaded before any projector is built.
            arrow.oneList[0].projectData = new ProjectData(new Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile { 偏移1 = 0, 偏移2 = 0, projCollideType = (int)ProjectCollideType.DIRECTION_ONCE });
            BattleCharactor me = Put(CampType.PLAYER, 0, 0, Hero(1, 100, arrow));
            BattleCharactor fallen = Put(CampType.RIVAL, 0, 0, Hero(2, 100)), foe = Put(CampType.RIVAL, 0, 0, Hero(3, 100));
            fallen.mIsDead = true;
            me.mSkills[0].Load();
            List<BattleCharactor> hit = new List<BattleCharactor>();
            // A new projector each pass: one is aimed at the dead character and one has no target.
            // Both must report a collision with foe, who stands at the same point, so the dead one
            // is passed over.
            foreach (BattleCharactor target in new[] { fallen, null })
            {
                LineProjecter projector = new GameObject("arrow").AddComponent<LineProjecter>();
                projector.OnCollider_OnceObjectEvent = (ch, p) => hit.Add(ch);
                projector.Init(me, target, me.mSkills[0].onceCasts[0]);
                Assert.True(projector.CollideDetect());
            }
            Assert.Equal(new[] { foe, foe }, hit);
        }

        // Starts a battle of the team against the waves and runs frames until the state is reached.
        void StartUntil(BattleStateType state, List<CharactorData> team, params List<CharactorData>[] waves)
        {
            // The team and waves are set directly on the level data, without the copy dictionary,
            // and the revive offsets start empty. The state must be reached within 300 frames.
            StaticData.userTeam = team;
            StaticData.battleLevelData.敌方英雄数据 = new List<List<CharactorData>>(waves);
            StaticData.battleLevelData.英雄复活偏移位置 = new Dictionary<int, int>();
            bm.StartBattle();
            Assert.True(Engine.FramesUntil(() => bm.mActiveStateMask == state, 300));
        }

        [Fact]
        public void FullAngerCastsThePlayersUltimateOnATapOrOnAuto_ItFreezesTheOthersAndEmptiesTheAnger()
        {
            // The ultimate has a 5-second cooldown, a 1-second action and 50 damage; the second
            // skill is a 0.5-second normal attack for 1. The foe's 100000 hp keeps the battle from
            // ending.
            SkillData ultimate = Skill(5, 100, TargetType.ENERMY, SelectTargetStrategy.NEAREST, AttackType.HOLY, 50);
            ultimate.actionTime = 1f;
            CharactorData hero = Hero(1, 1000, ultimate, Skill(0.5f, 100, TargetType.ENERMY, SelectTargetStrategy.NEAREST, AttackType.HOLY, 1));
            StartUntil(BattleStateType.BATTLING, new List<CharactorData> { hero }, new List<CharactorData> { Hero(2, 100000) });
            BattleCharactor me = bm.mPlayerCharactors[0], foe = bm.mNpcCharactors[0];
            // With full anger and auto off, 90 frames pass without an ultimate: the player's
            // ultimate waits for a tap.
            me.SetAnger(me.mMaxAnger);
            Engine.Frames(90);
            Assert.False(me.IsUltimateCasting());
            Assert.Equal(me.mMaxAnger, me.mAnger);

            // A tap on the hero's portrait (the battle UI's, one per team slot) at full anger.
            GameObject portrait = GameObject.Find("UI Root/BattleUI/mHUD/mAutoBtn/mPortraitPanel/mPortraits0");
            // Only slot 0 has a portrait, because the team has one member.
            Assert.Equal("anger " + me.mMaxAnger + "/" + me.mMaxAnger, portrait.GetComponent<UILabel>().text);
            Assert.Null(GameObject.Find("UI Root/BattleUI/mHUD/mAutoBtn/mPortraitPanel/mPortraits1"));
            // The tap starts the ultimate. The foe stays frozen while it casts, the anger drops to
            // 0, then the foe resumes having taken the 50 damage once.
            Assert.True(UICamera.Click(portrait));
            Assert.True(Engine.FramesUntil(() => me.IsUltimateCasting(), 60));
            Assert.True(foe.mPaused);
            Assert.True(Engine.FramesUntil(() => me.mAnger == 0, 30));
            Assert.True(Engine.FramesUntil(() => !foe.mPaused, 40));
            Assert.Equal(100000 - 50, foe.mHp, 0);

            float before = me.mAnger;
            Assert.True(Engine.FramesUntil(() => me.mAnger > before, 60)); // a normal attack adds 100
            Assert.Equal(before + 100, me.mAnger, 0);

            me.SetAnger(me.mMaxAnger);
            // Level 0 is below the auto-fight level, so the click leaves auto off and shows the
            // tip. At exactly auto_fight_limit the click turns auto on, so the limit counts as
            // reached, and the full anger then casts the ultimate on its own.
            StaticData.userData.level = 0;
            bm.mUIMgr.mAutoBtn.OnClick();    // below the auto-fight level: the button stays off
            Assert.Equal(AutoState.NONE, bm.mUIMgr.mAutoBtn.mState);
            Assert.True(bm.mUIMgr.mAutoBtn.connectTip.gameObject.activeInHierarchy);
            StaticData.userData.level = StaticData.auto_fight_limit;
            bm.mUIMgr.mAutoBtn.OnClick();
            Assert.Equal(AutoState.AUTO1, bm.mUIMgr.mAutoBtn.mState);
            Assert.True(Engine.FramesUntil(() => me.IsUltimateCasting(), 200));
        }

        [Fact]
        public void AWonRoundWaitsForTheForwardButtonUnlessOnAuto_TheTeamCarriesItsHpToTheNextWave()
        {
            // A 1000-hp hero with two 60-damage strikes meets one 100-hp foe, then two. The first
            // foe hurts the hero before it falls, so the hp is below 1000 by the time the battle
            // waits at WAIT_FORWARD.
            SkillData strike = Skill(0.5f, 100, TargetType.ENERMY, SelectTargetStrategy.NEAREST, AttackType.HOLY, 60);
            StartUntil(BattleStateType.WAIT_FORWARD, new List<CharactorData> { Hero(1, 1000, strike, strike) },
                new List<CharactorData> { Hero(2, 100, strike, strike) }, new List<CharactorData> { Hero(3, 100, strike, strike), Hero(4, 100, strike, strike) });
            BattleCharactor me = bm.mPlayerCharactors[0];
            float hp = me.mHp;
            Assert.True(hp < 1000);
            // Off auto, 60 frames go by and the battle still waits for the forward button.
            Engine.Frames(60);
            Assert.Equal(BattleStateType.WAIT_FORWARD, bm.mActiveStateMask);
            Assert.True(bm.mUIMgr.mBackgroundForwardBtn.activeInHierarchy);

            // The click starts wave 2 (mCopyLv 2, two NPCs), and the hero keeps the hp left from
            // wave 1, with no refill.
            bm.mUIMgr.mBackgroundForwardBtn.SendMessage("OnClick");
            Assert.True(Engine.FramesUntil(() => bm.mActiveStateMask == BattleStateType.BATTLING, 60));
            Assert.Equal(2, bm.mCopyLv);
            Assert.Equal(2, bm.mNpcCharactors.Count);
            Assert.Equal(hp, me.mHp);
            // AUTO2 also speeds the clock to 1.5; the battle then runs to its end, and the clock
            // is set back to 1 after it.
            bm.mUIMgr.mAutoBtn.InitState(AutoState.AUTO2);
            Assert.Equal(1.5f, Time.timeScale);
            Assert.True(Engine.FramesUntil(() => bm.mActiveState == null, 2000));
            Time.timeScale = 1;
        }
    }
}
