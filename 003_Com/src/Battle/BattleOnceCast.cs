/*
 * Holds the runtime settings for one cast of a skill, filled from a OnceCast definition plus the
 * casting skill, caster and cast index. Init copies the definition's targeting, motion, effect,
 * voice and damage-growth values and builds a fresh set of buffers for this cast. CastOnce then
 * plays the skill's audio cue, if one is set, and passes this object to the owning skill's Cast.
 * Projectors read it later for their ProjectData, camp and skill. Init must run before CastOnce,
 * because CastOnce uses the skill and audio manager stored there.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
	public class BattleOnceCast
	{
		public float range;

		public Vector3 position;

		public float posOffset;

		public float playSpeed;

		public float inPauseTime;

		public List<TransCell> transPosList;

		public bool bFixPos;

		public int effectIndex;

		public PassitiveMotionType PMotion;

		public PassitiveMotionType castMotion;

		public CampType onceCamp;

		public SkillSelector onceTargetCamp;

		public bool CancelMotion;

		public EffectData projectile;

		public EffectData casterEff;

		public EffectData hitEff;

		public int AtkVoice;

		public int CastVoice;

		public int HitVoice;

		public AttackType hitType;

		public float FontChgTransScale;

		public float OppoHitRatio;

		public float SelfHitRatio;

		public List<BattleBuffer> onceBuffs;

		public BattleSkill m_skill;

		public BattleCharactor m_charactor;

		public ProjectData projectData;

		public BufferPositionType posToType = BufferPositionType.BODY;

		public float ShakeDuration;

		public float ShakeIntensity;

		public int ElementalId;

		public bool isShowRogueUI;

		public string SkillVoiceCue;

		public string SkillAudioCue;

		public AudioManager AudioManager;

		/// <summary>
		/// Indexes into the skill's effect lists, set when the skill loads its resources; -1 when
		/// the cast has no such effect.
		/// </summary>
		public int behitEffectIndex = -1;

		public int groundEffectIndex = -1;

		public int projectileIndex = -1;

		public EffectData groundEff;

		public float extraDamage;

		public int transType;

		public bool useTransForce;

		public float timesGrowth;

		/// <summary>
		/// Which hit of a chain or multi-hit this is, from 0; later hits grow by timesGrowth.
		/// </summary>
		public int curTimes;

		public float buffHitPercent;

		public int buffHitPercentCorrect;

		/// <summary>
		/// castIndex is also stored as effectIndex and passed to every buffer's Init.
		/// </summary>
		public void Init(OnceCast once, BattleSkill skill, BattleCharactor charactor, int castIndex)
		{
			range = once.range;
			position = once.cenPos;
			posOffset = once.beginDis;
			playSpeed = once.flySpeed;
			// Later casts start later: with beginDis 0.2, flySpeed 0.1 and castIndex 3, the pause
			// is 0.2 + 0.3 = 0.5.
			inPauseTime = once.beginDis + once.flySpeed * castIndex;
			transPosList = once.transPosList;
			bFixPos = once.bFixPos;
			effectIndex = castIndex;
			PMotion = once.defaultMotion;
			castMotion = once.motionType;
			onceTargetCamp = once.onceTargetCamp;
			CancelMotion = once.CancelMotion;
			casterEff = once.casterEff;
			projectile = once.projectile;
			hitEff = once.hitEff;
			hitType = once.hitType;
			posToType = once.posToType;
			FontChgTransScale = once.FontChgTransScale;
			m_skill = skill;
			m_charactor = charactor;
			ShakeIntensity = once.ShakeIntensity;
			ShakeDuration = once.ShakeDuration;
			OppoHitRatio = once.OppoHitRatio;
			SelfHitRatio = once.SelfHitRatio;
			// A new list is made on each call, so calling Init again replaces the buffers from the
			// last call and does not add to them.
			onceBuffs = new List<BattleBuffer>();
			foreach (BufferData onceBuff in once.onceBuffs)
			{
				// Each BufferData gets its own buffer instance from the factory, keyed by the
				// data's id.
				BattleBuffer battleBuffer = BufferFactory.CreateBuffer(onceBuff.id);
				battleBuffer.Init(charactor, onceBuff, castIndex);
				onceBuffs.Add(battleBuffer);
			}
			projectData = once.projectData;
			groundEff = once.groundEff;
			extraDamage = once.extraDamage;
			transType = once.transType;
			useTransForce = once.useTransForce;
			timesGrowth = once.timesGrowth;
			buffHitPercent = once.buffHitPercent;
			buffHitPercentCorrect = once.buffHitPercentCorrect;
			isShowRogueUI = once.isShowRogueUI;
			// The voice ids start at -1, meaning no voice, and are not taken from the definition.
			CastVoice = -1;
			HitVoice = -1;
			AtkVoice = -1;
			SkillVoiceCue = once.VoiceCue;
			SkillAudioCue = once.AudioCue;
			// The singleton is captured here, so CastOnce needs Init to have run first.
			AudioManager = AudioManager.Instance;
		}

		public void CastOnce()
		{
			// Both null and empty cues are skipped, so a cast without audio plays no sound.
			if (SkillAudioCue != null && SkillAudioCue != string.Empty)
			{
				AudioManager.Play(SkillAudioCue);
			}
			m_skill.Cast(this);
		}
	}
}
