/*
 * Gives protobuf-net a fixed mapping from each message class to an integer key and sends encoding
 * and decoding through that key. The static constructor fills knownTypes once. GetKeyImpl then
 * turns a Type into its index, and the TypeModel passes that index back into Serialize or
 * Deserialize. Their switches cast the object to the matching class and hand it to the typed Write
 * or Read overload for that class. The only shared state is the static table, which nothing
 * changes after construction, and every case label in both switches has to equal the index the
 * table gives the same type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Com.Cyvenex.H1.Communication
{
    public sealed partial class CommunicationSerializer : TypeModel
    {
		/// <summary>
		/// Maps each message Type to its key. Being static and readonly, it can be assigned only in
		/// the static constructor, and every CommunicationSerializer instance reads the same table.
		/// Lookups use Type equality, so an entry must be the exact runtime class; a class derived
		/// from a listed one has no entry of its own.
		/// </summary>
		private static readonly Dictionary<Type, int> knownTypes;

		/// <summary>
		/// The key of a type is its index in the table above, or -1 for a type the table does not
		/// hold, which the TypeModel then refuses.
		/// </summary>
		protected override int GetKeyImpl(Type key)
		{
			int index;
			// A single TryGetValue does both the membership test and the fetch. For example,
			// typeof(UnionInfo) yields 447 and typeof(SCWorshipGive) yields 444. A null key makes
			// the Dictionary throw ArgumentNullException instead of returning.
			if (knownTypes.TryGetValue(key, out index))
				return index;
			// Reached for any Type absent from the table, such as a subclass of a listed message.
			// The value -1 lies outside the 0 to 450 range of real keys, so it can never select a
			// case in either switch.
			return -1;
		}

		/// <summary>
		/// The key comes from GetKeyImpl for the same object's type, so value is expected to be
		/// exactly the class that the case names. Worked trace: an SCUseActiveCode instance maps to
		/// 439, and case 439 casts it and calls Write((SCUseActiveCode)value, dest). The static
		/// type produced by the cast is what picks the per-class Write overload at compile time, so
		/// without the cast there would be no routing to a typed writer.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoWriter dest)
		{
			// Only a subset of the table's 451 keys has a case. A key with no case, such as 1 for
			// ArenaReport or the -1 that GetKeyImpl gives unknown types, matches no label, and the
			// method returns without writing anything to dest.
			switch (key)
			{
				// Key 0 matches AddExpToHeroItem's entry at index 0. If a table entry is
				// renumbered, its case here and its case in Deserialize must move with it.
				// Otherwise the key lands on the wrong cast, and a non-null value of another class
				// throws InvalidCastException.
				case 0:
					Write((AddExpToHeroItem)value, dest);
					return;
				case 2:
					Write((ArenaReportItem)value, dest);
					return;
				case 6:
					Write((CodeResult)value, dest);
					return;
				case 10:
					Write((ConfigGameResourceUpdate)value, dest);
					return;
				// Of the Config group, which spans 7 to 32 in the table, only keys 10 and 30 have
				// cases in this switch.
				case 30:
					Write((ConfigZone)value, dest);
					return;
				case 33:
					Write((CopyDropItem)value, dest);
					return;
				// Keys 34 through 130 are CS request classes. Gaps such as 37, 39 and 40 are CS
				// entries that have an index but no case here.
				case 34:
					Write((CSAddExpToHero)value, dest);
					return;
				case 35:
					Write((CSAddObject)value, dest);
					return;
				case 36:
					Write((CSAdvanceHero)value, dest);
					return;
				case 38:
					Write((CSArenaAttack)value, dest);
					return;
				case 41:
					Write((CSAskBoxList)value, dest);
					return;
				case 42:
					Write((CSAskExpeditionInfo)value, dest);
					return;
				case 43:
					Write((CSAskLevGiftReward)value, dest);
					return;
				case 44:
					Write((CSAskPlayerMineralList)value, dest);
					return;
				case 45:
					Write((CSAskReChargeList)value, dest);
					return;
				case 49:
					Write((CSAskSignInPlayerInfo)value, dest);
					return;
				case 50:
					Write((CSAskTaskList)value, dest);
					return;
				case 52:
					Write((CSAskUnionInfo)value, dest);
					return;
				case 53:
					Write((CSAskZoneList)value, dest);
					return;
				case 55:
					Write((CSBeginAttackMineral)value, dest);
					return;
				case 56:
					Write((CSBeginBattle)value, dest);
					return;
				case 57:
					Write((CSBeginGame)value, dest);
					return;
				case 62:
					Write((CSChanageHeadPoto)value, dest);
					return;
				case 66:
					Write((CSChangePlayerName)value, dest);
					return;
				case 67:
					Write((CSChangeUserGuide)value, dest);
					return;
				case 68:
					Write((CSCheckOrder)value, dest);
					return;
				case 70:
					Write((CSCheckSDK)value, dest);
					return;
				case 74:
					Write((CSEndAttackMineral)value, dest);
					return;
				case 79:
					Write((CSEvolvementHero)value, dest);
					return;
				case 83:
					Write((CSGamble)value, dest);
					return;
				case 84:
					Write((CSGameState)value, dest);
					return;
				case 85:
					Write((CSGameVersion)value, dest);
					return;
				case 88:
					Write((CSGetLevReward)value, dest);
					return;
				case 89:
					Write((CSGetMail)value, dest);
					return;
				case 90:
					Write((CSGetMailAccessory)value, dest);
					return;
				case 100:
					Write((CSJumpBattle)value, dest);
					return;
				case 103:
					Write((CSLeaveUnion)value, dest);
					return;
				case 104:
					Write((CSLogin)value, dest);
					return;
				case 106:
					Write((CSMailReadState)value, dest);
					return;
				case 115:
					Write((CSRegister)value, dest);
					return;
				case 116:
					Write((CSResetCopyTimes)value, dest);
					return;
				case 124:
					Write((CSSignIn)value, dest);
					return;
				case 130:
					Write((CSUseActiveCode)value, dest);
					return;
				// Only two Dict entries are dispatched, 154 and 232, and both lie inside the Dict
				// range of 136 to 260.
				case 154:
					Write((DictCopyDrop)value, dest);
					return;
				case 232:
					Write((DictSignInReward)value, dest);
					return;
				// Keys 264 through 342 cover the unprefixed, Inst, Log, Platform and Player
				// classes that sit between the Dict and SC groups in the table.
				case 264:
					Write((ExpeditionPlayerCopy)value, dest);
					return;
				case 267:
					Write((GambleResult)value, dest);
					return;
				case 269:
					Write((HeroInfo)value, dest);
					return;
				case 275:
					Write((InstAttackDeadHeroRecord)value, dest);
					return;
				case 283:
					Write((InstGameConfig)value, dest);
					return;
				case 284:
					Write((InstHeroEquip)value, dest);
					return;
				case 285:
					Write((InstHeroSkill)value, dest);
					return;
				case 287:
					Write((InstMineralDefenderPlayer)value, dest);
					return;
				case 288:
					Write((InstPlayer)value, dest);
					return;
				case 295:
					Write((InstPlayerCopy)value, dest);
					return;
				case 297:
					Write((InstPlayerEconomy)value, dest);
					return;
				case 298:
					Write((InstPlayerExtendsProp)value, dest);
					return;
				case 299:
					Write((InstPlayerGoods)value, dest);
					return;
				case 300:
					Write((InstPlayerHero)value, dest);
					return;
				case 304:
					Write((InstPlayerMailAccessory)value, dest);
					return;
				case 305:
					Write((InstPlayerMailbox)value, dest);
					return;
				case 310:
					Write((InstPlayerTask)value, dest);
					return;
				case 311:
					Write((InstPlayerUserGuide)value, dest);
					return;
				case 316:
					Write((InstUnionPlayer)value, dest);
					return;
				case 319:
					Write((JumpCopyResult)value, dest);
					return;
				case 320:
					Write((LevGiftItem)value, dest);
					return;
				case 321:
					Write((LevGiftReward)value, dest);
					return;
				case 328:
					Write((MineralDefender)value, dest);
					return;
				case 331:
					Write((MineralInfo)value, dest);
					return;
				case 332:
					Write((NoUnionShow)value, dest);
					return;
				case 333:
					Write((PlatformAccount)value, dest);
					return;
				case 334:
					Write((PlatformActivateCode)value, dest);
					return;
				case 335:
					Write((PlatformActivateCodeReward)value, dest);
					return;
				case 336:
					Write((PlatformActivateCodeType)value, dest);
					return;
				case 337:
					Write((PlatformRechargeLog)value, dest);
					return;
				case 338:
					Write((PlayerBox)value, dest);
					return;
				case 339:
					Write((PlayerFightingObj)value, dest);
					return;
				case 340:
					Write((PlayerInfoItem)value, dest);
					return;
				case 342:
					Write((ReChargeList)value, dest);
					return;
				// SC responses start at 343. Many have their request case above at the key minus
				// 309, for example 343 here and 34 for CSAddExpToHero, or 439 and 130 for the
				// active-code pair.
				case 343:
					Write((SCAddExpToHero)value, dest);
					return;
				case 344:
					Write((SCAddObject)value, dest);
					return;
				case 345:
					Write((SCAdvanceHero)value, dest);
					return;
				case 347:
					Write((SCArenaAttack)value, dest);
					return;
				case 350:
					Write((SCAskBoxList)value, dest);
					return;
				case 351:
					Write((SCAskExpeditionInfo)value, dest);
					return;
				case 352:
					Write((SCAskLevGiftReward)value, dest);
					return;
				case 353:
					Write((SCAskPlayerMineralList)value, dest);
					return;
				case 354:
					Write((SCAskReChargeList)value, dest);
					return;
				// Each case stands on its own. Key 357 is here, while 48, its CS counterpart by
				// the 309 offset, has no case, so the offset never lets one case be derived from
				// another.
				case 357:
					Write((SCAskSignInInfo)value, dest);
					return;
				case 358:
					Write((SCAskSignInPlayerInfo)value, dest);
					return;
				case 359:
					Write((SCAskTaskList)value, dest);
					return;
				case 361:
					Write((SCAskUnionInfo)value, dest);
					return;
				case 362:
					Write((SCAskZoneList)value, dest);
					return;
				case 364:
					Write((SCBeginAttackMineral)value, dest);
					return;
				case 365:
					Write((SCBeginBattle)value, dest);
					return;
				case 366:
					Write((SCBeginGame)value, dest);
					return;
				case 371:
					Write((SCChanageHeadPoto)value, dest);
					return;
				case 375:
					Write((SCChangePlayerName)value, dest);
					return;
				case 376:
					Write((SCChangeUserGuide)value, dest);
					return;
				case 377:
					Write((SCCheckOrder)value, dest);
					return;
				case 379:
					Write((SCCheckSDK)value, dest);
					return;
				case 383:
					Write((SCEndAttackMineral)value, dest);
					return;
				case 388:
					Write((SCEvolvementHero)value, dest);
					return;
				case 392:
					Write((SCGamble)value, dest);
					return;
				case 393:
					Write((SCGameState)value, dest);
					return;
				case 394:
					Write((SCGameVersion)value, dest);
					return;
				case 395:
					Write((SCGetArenaReport)value, dest);
					return;
				case 396:
					Write((SCGetDefendPower)value, dest);
					return;
				case 397:
					Write((SCGetLevReward)value, dest);
					return;
				case 398:
					Write((SCGetMail)value, dest);
					return;
				case 399:
					Write((SCGetMailAccessory)value, dest);
					return;
				case 400:
					Write((SCGetPlayerInfo)value, dest);
					return;
				case 401:
					Write((SCGetRankInfo)value, dest);
					return;
				case 402:
					Write((SCGetServerTime)value, dest);
					return;
				case 403:
					Write((SCGetWorshipInfo)value, dest);
					return;
				case 404:
					Write((SCGoodsCompound)value, dest);
					return;
				case 405:
					Write((SCInitArena)value, dest);
					return;
				case 409:
					Write((SCJumpBattle)value, dest);
					return;
				case 412:
					Write((SCLeaveUnion)value, dest);
					return;
				case 413:
					Write((SCLogin)value, dest);
					return;
				case 415:
					Write((SCMailReadState)value, dest);
					return;
				case 424:
					Write((SCRegister)value, dest);
					return;
				case 425:
					Write((SCResetCopyTimes)value, dest);
					return;
				case 433:
					Write((SCSignIn)value, dest);
					return;
				// SCUseActiveCode holds a list of CodeResult items, and CodeResult has its own
				// case at 6. Both the outer message class and its element class therefore have
				// keys that this switch accepts.
				case 439:
					Write((SCUseActiveCode)value, dest);
					return;
				// The last three cases, 447, 449 and 450, are the only ones above the SC range.
				// Keys 445, 446 and 448 have table entries but no case.
				case 447:
					Write((UnionInfo)value, dest);
					return;
				case 449:
					Write((UnionReward)value, dest);
					return;
				case 450:
					Write((UnionShow)value, dest);
					return;
			}
		}

		/// <summary>
		/// Mirror of Serialize for reading. The same keys select the same classes, and whatever the
		/// matching Read overload returns becomes the result. Because value is cast before the
		/// call, a null value passes through as a null reference of that class, while an object of
		/// another class throws InvalidCastException.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source)
		{
			// The case list matches Serialize's key for key. Adding a case to one switch and not
			// the other leaves a class that can be written but not read, or read but not written.
			switch (key)
			{
				// Unlike in Serialize, each case returns the Read result directly, so for a
				// matched key no code after the switch runs.
				case 0:
					return Read((AddExpToHeroItem)value, source);
				case 2:
					return Read((ArenaReportItem)value, source);
				case 6:
					return Read((CodeResult)value, source);
				case 10:
					return Read((ConfigGameResourceUpdate)value, source);
				case 30:
					return Read((ConfigZone)value, source);
				case 33:
					return Read((CopyDropItem)value, source);
				case 34:
					return Read((CSAddExpToHero)value, source);
				case 35:
					return Read((CSAddObject)value, source);
				case 36:
					return Read((CSAdvanceHero)value, source);
				case 38:
					return Read((CSArenaAttack)value, source);
				case 41:
					return Read((CSAskBoxList)value, source);
				case 42:
					return Read((CSAskExpeditionInfo)value, source);
				case 43:
					return Read((CSAskLevGiftReward)value, source);
				case 44:
					return Read((CSAskPlayerMineralList)value, source);
				case 45:
					return Read((CSAskReChargeList)value, source);
				case 49:
					return Read((CSAskSignInPlayerInfo)value, source);
				case 50:
					return Read((CSAskTaskList)value, source);
				case 52:
					return Read((CSAskUnionInfo)value, source);
				case 53:
					return Read((CSAskZoneList)value, source);
				case 55:
					return Read((CSBeginAttackMineral)value, source);
				case 56:
					return Read((CSBeginBattle)value, source);
				case 57:
					return Read((CSBeginGame)value, source);
				case 62:
					return Read((CSChanageHeadPoto)value, source);
				case 66:
					return Read((CSChangePlayerName)value, source);
				case 67:
					return Read((CSChangeUserGuide)value, source);
				case 68:
					return Read((CSCheckOrder)value, source);
				case 70:
					return Read((CSCheckSDK)value, source);
				case 74:
					return Read((CSEndAttackMineral)value, source);
				case 79:
					return Read((CSEvolvementHero)value, source);
				case 83:
					return Read((CSGamble)value, source);
				case 84:
					return Read((CSGameState)value, source);
				case 85:
					return Read((CSGameVersion)value, source);
				case 88:
					return Read((CSGetLevReward)value, source);
				case 89:
					return Read((CSGetMail)value, source);
				case 90:
					return Read((CSGetMailAccessory)value, source);
				case 100:
					return Read((CSJumpBattle)value, source);
				case 103:
					return Read((CSLeaveUnion)value, source);
				case 104:
					return Read((CSLogin)value, source);
				case 106:
					return Read((CSMailReadState)value, source);
				case 115:
					return Read((CSRegister)value, source);
				case 116:
					return Read((CSResetCopyTimes)value, source);
				case 124:
					return Read((CSSignIn)value, source);
				// Key 130 and key 439 further down are the request and response for the active
				// code, and 439 is 130 plus 309.
				case 130:
					return Read((CSUseActiveCode)value, source);
				case 154:
					return Read((DictCopyDrop)value, source);
				case 232:
					return Read((DictSignInReward)value, source);
				case 264:
					return Read((ExpeditionPlayerCopy)value, source);
				case 267:
					return Read((GambleResult)value, source);
				case 269:
					return Read((HeroInfo)value, source);
				case 275:
					return Read((InstAttackDeadHeroRecord)value, source);
				case 283:
					return Read((InstGameConfig)value, source);
				case 284:
					return Read((InstHeroEquip)value, source);
				case 285:
					return Read((InstHeroSkill)value, source);
				case 287:
					return Read((InstMineralDefenderPlayer)value, source);
				case 288:
					return Read((InstPlayer)value, source);
				case 295:
					return Read((InstPlayerCopy)value, source);
				case 297:
					return Read((InstPlayerEconomy)value, source);
				case 298:
					return Read((InstPlayerExtendsProp)value, source);
				case 299:
					return Read((InstPlayerGoods)value, source);
				case 300:
					return Read((InstPlayerHero)value, source);
				case 304:
					return Read((InstPlayerMailAccessory)value, source);
				case 305:
					return Read((InstPlayerMailbox)value, source);
				case 310:
					return Read((InstPlayerTask)value, source);
				case 311:
					return Read((InstPlayerUserGuide)value, source);
				case 316:
					return Read((InstUnionPlayer)value, source);
				case 319:
					return Read((JumpCopyResult)value, source);
				case 320:
					return Read((LevGiftItem)value, source);
				case 321:
					return Read((LevGiftReward)value, source);
				case 328:
					return Read((MineralDefender)value, source);
				case 331:
					return Read((MineralInfo)value, source);
				case 332:
					return Read((NoUnionShow)value, source);
				case 333:
					return Read((PlatformAccount)value, source);
				case 334:
					return Read((PlatformActivateCode)value, source);
				case 335:
					return Read((PlatformActivateCodeReward)value, source);
				case 336:
					return Read((PlatformActivateCodeType)value, source);
				case 337:
					return Read((PlatformRechargeLog)value, source);
				case 338:
					return Read((PlayerBox)value, source);
				case 339:
					return Read((PlayerFightingObj)value, source);
				case 340:
					return Read((PlayerInfoItem)value, source);
				// Key 342 is the last index before the SC group and is dispatched, while 341,
				// Position's index, has no case.
				case 342:
					return Read((ReChargeList)value, source);
				case 343:
					return Read((SCAddExpToHero)value, source);
				case 344:
					return Read((SCAddObject)value, source);
				case 345:
					return Read((SCAdvanceHero)value, source);
				case 347:
					return Read((SCArenaAttack)value, source);
				case 350:
					return Read((SCAskBoxList)value, source);
				case 351:
					return Read((SCAskExpeditionInfo)value, source);
				case 352:
					return Read((SCAskLevGiftReward)value, source);
				case 353:
					return Read((SCAskPlayerMineralList)value, source);
				case 354:
					return Read((SCAskReChargeList)value, source);
				case 357:
					return Read((SCAskSignInInfo)value, source);
				case 358:
					return Read((SCAskSignInPlayerInfo)value, source);
				case 359:
					return Read((SCAskTaskList)value, source);
				case 361:
					return Read((SCAskUnionInfo)value, source);
				case 362:
					return Read((SCAskZoneList)value, source);
				case 364:
					return Read((SCBeginAttackMineral)value, source);
				case 365:
					return Read((SCBeginBattle)value, source);
				case 366:
					return Read((SCBeginGame)value, source);
				case 371:
					return Read((SCChanageHeadPoto)value, source);
				case 375:
					return Read((SCChangePlayerName)value, source);
				case 376:
					return Read((SCChangeUserGuide)value, source);
				case 377:
					return Read((SCCheckOrder)value, source);
				case 379:
					return Read((SCCheckSDK)value, source);
				case 383:
					return Read((SCEndAttackMineral)value, source);
				case 388:
					return Read((SCEvolvementHero)value, source);
				case 392:
					return Read((SCGamble)value, source);
				case 393:
					return Read((SCGameState)value, source);
				case 394:
					return Read((SCGameVersion)value, source);
				case 395:
					return Read((SCGetArenaReport)value, source);
				case 396:
					return Read((SCGetDefendPower)value, source);
				case 397:
					return Read((SCGetLevReward)value, source);
				case 398:
					return Read((SCGetMail)value, source);
				case 399:
					return Read((SCGetMailAccessory)value, source);
				case 400:
					return Read((SCGetPlayerInfo)value, source);
				case 401:
					return Read((SCGetRankInfo)value, source);
				case 402:
					return Read((SCGetServerTime)value, source);
				case 403:
					return Read((SCGetWorshipInfo)value, source);
				case 404:
					return Read((SCGoodsCompound)value, source);
				case 405:
					return Read((SCInitArena)value, source);
				case 409:
					return Read((SCJumpBattle)value, source);
				case 412:
					return Read((SCLeaveUnion)value, source);
				case 413:
					return Read((SCLogin)value, source);
				case 415:
					return Read((SCMailReadState)value, source);
				case 424:
					return Read((SCRegister)value, source);
				case 425:
					return Read((SCResetCopyTimes)value, source);
				case 433:
					return Read((SCSignIn)value, source);
				case 439:
					return Read((SCUseActiveCode)value, source);
				// Trace: key 447 casts value to UnionInfo and returns Read((UnionInfo)value,
				// source), so the caller receives the UnionInfo that Read produced, typed as
				// object.
				case 447:
					return Read((UnionInfo)value, source);
				case 449:
					return Read((UnionReward)value, source);
				case 450:
					return Read((UnionShow)value, source);
			}
			// Reached only for keys with no case, including -1. Nothing is read from source on
			// this path, and the caller gets null instead of an object.
			return null;
		}

		/// <summary>
		/// This runs once, before the first use of CommunicationSerializer, so the table is
		/// complete before any encode or decode call reads it. Nothing here takes a lock. After
		/// construction the dictionary is only safe to share across threads as long as no code adds
		/// to it.
		/// </summary>
		static CommunicationSerializer ()
		{
			// The capacity of 451 matches the 451 entries added below, indexes 0 through 450, so
			// the table is sized once and never grows while it is filled. Any type added or
			// removed must change this number too. If it is left too small the dictionary still
			// works but resizes during startup; if left too large the extra slots are simply
			// unused.
			knownTypes = new Dictionary<Type, int>(451);
			// Each index must be unique and the run must stay contiguous from 0 with no gaps.
			// Dictionary.Add throws ArgumentException when the same type is added twice. Because
			// this is a static constructor, that exception surfaces as a
			// TypeInitializationException, and the serializer type stays unusable for the rest of
			// the process. The rest of the serializer looks up types by these indexes, so
			// renumbering an existing entry changes which index every later lookup sees for that
			// type.
			knownTypes.Add(typeof(AddExpToHeroItem), 0);
			// Each Add takes the next integer, so an entry's index equals its position in this
			// run. ArenaReport at 1 follows AddExpToHeroItem at 0 and comes before ArenaReportItem
			// at 2.
			knownTypes.Add(typeof(ArenaReport), 1);
			knownTypes.Add(typeof(ArenaReportItem), 2);
			knownTypes.Add(typeof(AttackTargetPackage), 3);
			knownTypes.Add(typeof(BattleHero), 4);
			knownTypes.Add(typeof(BufferPackage), 5);
			knownTypes.Add(typeof(CodeResult), 6);
			// The Config records take indexes 7 to 32. Unlike the other prefixed groups, they sit
			// among unprefixed types such as CodeResult and CopyDropItem, because the whole list
			// follows a single name order rather than a grouping by prefix.
			knownTypes.Add(typeof(ConfigChannel), 7);
			knownTypes.Add(typeof(ConfigCycConfig), 8);
			knownTypes.Add(typeof(ConfigGameNotce), 9);
			// ConfigGameResourceUpdate at 10 is one of the two Config entries with a dispatch
			// case; the other is ConfigZone at 30.
			knownTypes.Add(typeof(ConfigGameResourceUpdate), 10);
			knownTypes.Add(typeof(ConfigGameVersion), 11);
			knownTypes.Add(typeof(ConfigOpenServerTask), 12);
			knownTypes.Add(typeof(ConfigOtherMemcached), 13);
			knownTypes.Add(typeof(ConfigOtherSource), 14);
			knownTypes.Add(typeof(ConfigPlatform), 15);
			knownTypes.Add(typeof(ConfigPlatformChannel), 16);
			knownTypes.Add(typeof(ConfigPlatformZone), 17);
			knownTypes.Add(typeof(ConfigSDKLogin), 18);
			knownTypes.Add(typeof(ConfigSendNoticeInfo), 19);
			knownTypes.Add(typeof(ConfigSendNoticeReward), 20);
			knownTypes.Add(typeof(ConfigSendThingInfo), 21);
			knownTypes.Add(typeof(ConfigSendThingReward), 22);
			knownTypes.Add(typeof(ConfigServer), 23);
			knownTypes.Add(typeof(ConfigSourceType), 24);
			knownTypes.Add(typeof(ConfigStaticConfig), 25);
			knownTypes.Add(typeof(ConfigStatisticsInfo), 26);
			knownTypes.Add(typeof(ConfigTaskDBConfig), 27);
			knownTypes.Add(typeof(ConfigTaskDetail), 28);
			knownTypes.Add(typeof(ConfigTaskMCConfig), 29);
			knownTypes.Add(typeof(ConfigZone), 30);
			knownTypes.Add(typeof(ConfigZoneDb), 31);
			knownTypes.Add(typeof(ConfigZoneMemcached), 32);
			// CopyDropItem at 33 closes the block before the CS group. Inserting any type ahead of
			// it would shift every CS and SC index, and so every case label from 34 up in both
			// switches.
			knownTypes.Add(typeof(CopyDropItem), 33);
			// The CS request group runs from 34 to 135, which is 102 types.
			knownTypes.Add(typeof(CSAddExpToHero), 34);
			knownTypes.Add(typeof(CSAddObject), 35);
			knownTypes.Add(typeof(CSAdvanceHero), 36);
			knownTypes.Add(typeof(CSApplyUnion), 37);
			knownTypes.Add(typeof(CSArenaAttack), 38);
			knownTypes.Add(typeof(CSArenaResult), 39);
			knownTypes.Add(typeof(CSArenaShowRedPoint), 40);
			knownTypes.Add(typeof(CSAskBoxList), 41);
			knownTypes.Add(typeof(CSAskExpeditionInfo), 42);
			knownTypes.Add(typeof(CSAskLevGiftReward), 43);
			knownTypes.Add(typeof(CSAskPlayerMineralList), 44);
			knownTypes.Add(typeof(CSAskReChargeList), 45);
			knownTypes.Add(typeof(CSAskRechargeReward), 46);
			knownTypes.Add(typeof(CSAskShopItemList), 47);
			knownTypes.Add(typeof(CSAskSignInInfo), 48);
			knownTypes.Add(typeof(CSAskSignInPlayerInfo), 49);
			knownTypes.Add(typeof(CSAskTaskList), 50);
			knownTypes.Add(typeof(CSAskUnionApply), 51);
			knownTypes.Add(typeof(CSAskUnionInfo), 52);
			knownTypes.Add(typeof(CSAskZoneList), 53);
			knownTypes.Add(typeof(CSAutoEquipEnchanting), 54);
			knownTypes.Add(typeof(CSBeginAttackMineral), 55);
			knownTypes.Add(typeof(CSBeginBattle), 56);
			knownTypes.Add(typeof(CSBeginGame), 57);
			knownTypes.Add(typeof(CSBuyArenaTimes), 58);
			knownTypes.Add(typeof(CSBuyItemInShop), 59);
			knownTypes.Add(typeof(CSBuyPower), 60);
			knownTypes.Add(typeof(CSBuySkillPoint), 61);
			knownTypes.Add(typeof(CSChanageHeadPoto), 62);
			knownTypes.Add(typeof(CSChangeArenaEnemy), 63);
			knownTypes.Add(typeof(CSChangeDefendHero), 64);
			knownTypes.Add(typeof(CSChangeLastLoginTime), 65);
			knownTypes.Add(typeof(CSChangePlayerName), 66);
			knownTypes.Add(typeof(CSChangeUserGuide), 67);
			knownTypes.Add(typeof(CSCheckOrder), 68);
			knownTypes.Add(typeof(CSCheckOrderApple), 69);
			// Worked pair: CSCheckSDK is 70 and SCCheckSDK is 379, which is 70 plus 309. Both keys
			// appear as cases in the two switches.
			knownTypes.Add(typeof(CSCheckSDK), 70);
			knownTypes.Add(typeof(CSConfirmApply), 71);
			knownTypes.Add(typeof(CSCreateUnion), 72);
			knownTypes.Add(typeof(CSDissolveUnion), 73);
			knownTypes.Add(typeof(CSEndAttackMineral), 74);
			knownTypes.Add(typeof(CSEndBattle), 75);
			knownTypes.Add(typeof(CSEquipEnchanting), 76);
			knownTypes.Add(typeof(CSEquipsToHero), 77);
			knownTypes.Add(typeof(CSEquipToHero), 78);
			knownTypes.Add(typeof(CSEvolvementHero), 79);
			knownTypes.Add(typeof(CSExpeditionBox), 80);
			knownTypes.Add(typeof(CSExpeditionEmploy), 81);
			knownTypes.Add(typeof(CSFinishTask), 82);
			knownTypes.Add(typeof(CSGamble), 83);
			knownTypes.Add(typeof(CSGameState), 84);
			knownTypes.Add(typeof(CSGameVersion), 85);
			knownTypes.Add(typeof(CSGetArenaReport), 86);
			knownTypes.Add(typeof(CSGetDefendPower), 87);
			knownTypes.Add(typeof(CSGetLevReward), 88);
			knownTypes.Add(typeof(CSGetMail), 89);
			knownTypes.Add(typeof(CSGetMailAccessory), 90);
			knownTypes.Add(typeof(CSGetPlayerInfo), 91);
			knownTypes.Add(typeof(CSGetRankInfo), 92);
			knownTypes.Add(typeof(CSGetServerTime), 93);
			knownTypes.Add(typeof(CSGetWorshipInfo), 94);
			knownTypes.Add(typeof(CSGoodsCompound), 95);
			knownTypes.Add(typeof(CSInitArena), 96);
			knownTypes.Add(typeof(CSInitExpeditionCopy), 97);
			knownTypes.Add(typeof(CSInitPlayerExtends), 98);
			knownTypes.Add(typeof(CSIntoArena), 99);
			knownTypes.Add(typeof(CSJumpBattle), 100);
			knownTypes.Add(typeof(CSKillCoolingTime), 101);
			knownTypes.Add(typeof(CSLeaveMineral), 102);
			knownTypes.Add(typeof(CSLeaveUnion), 103);
			knownTypes.Add(typeof(CSLogin), 104);
			knownTypes.Add(typeof(CSLookArenaAttackReport), 105);
			knownTypes.Add(typeof(CSMailReadState), 106);
			knownTypes.Add(typeof(CSModifyUnion), 107);
			knownTypes.Add(typeof(CSModifyUnionNotice), 108);
			knownTypes.Add(typeof(CSQuickLogin), 109);
			knownTypes.Add(typeof(CSRandomName), 110);
			knownTypes.Add(typeof(CSReCharge), 111);
			knownTypes.Add(typeof(CSReChargeTest), 112);
			knownTypes.Add(typeof(CSRefreshData), 113);
			knownTypes.Add(typeof(CSRefreshShop), 114);
			knownTypes.Add(typeof(CSRegister), 115);
			knownTypes.Add(typeof(CSResetCopyTimes), 116);
			knownTypes.Add(typeof(CSResetExpedition), 117);
			knownTypes.Add(typeof(CSSearchMineral), 118);
			knownTypes.Add(typeof(CSSearchUnion), 119);
			knownTypes.Add(typeof(CSSellGoods), 120);
			knownTypes.Add(typeof(CSSellGoodsInShop), 121);
			knownTypes.Add(typeof(CSSendDefendInvite), 122);
			knownTypes.Add(typeof(CSSettleExpedition), 123);
			knownTypes.Add(typeof(CSSignIn), 124);
			knownTypes.Add(typeof(CSSqliteUnzipPwd), 125);
			// CSStartExpedition at 126 lines up with SCStartExpedition at 435, that is 126 plus
			// 309.
			knownTypes.Add(typeof(CSStartExpedition), 126);
			knownTypes.Add(typeof(CSSummonHero), 127);
			knownTypes.Add(typeof(CSUnionManage), 128);
			knownTypes.Add(typeof(CSUpgradeHeroSkill), 129);
			knownTypes.Add(typeof(CSUseActiveCode), 130);
			knownTypes.Add(typeof(CSUseGoldFinger), 131);
			knownTypes.Add(typeof(CSViewDefendHistory), 132);
			knownTypes.Add(typeof(CSViewDefendHistoryDetail), 133);
			knownTypes.Add(typeof(CSWorshipGet), 134);
			knownTypes.Add(typeof(CSWorshipGive), 135);
			// The Dict tables take indexes 136 to 260, which is 125 types.
			knownTypes.Add(typeof(DictAnimationResource), 136);
			knownTypes.Add(typeof(DictArenaReward), 137);
			knownTypes.Add(typeof(DictBigCopy), 138);
			knownTypes.Add(typeof(DictBigCopyLimit), 139);
			knownTypes.Add(typeof(DictBigCopyResource), 140);
			knownTypes.Add(typeof(DictBoxCost), 141);
			knownTypes.Add(typeof(DictBoxDrop), 142);
			// The digits in DictBoxDrop45 sort before letters, so it falls between DictBoxDrop and
			// DictBoxDropGoodsType. The same rule places DictBoxDropType45 right after it.
			knownTypes.Add(typeof(DictBoxDrop45), 143);
			knownTypes.Add(typeof(DictBoxDropGoodsType), 144);
			knownTypes.Add(typeof(DictBoxDropType45), 145);
			knownTypes.Add(typeof(DictBoxOdds), 146);
			knownTypes.Add(typeof(DictBoxType), 147);
			knownTypes.Add(typeof(DictBuffAnimationLocation), 148);
			knownTypes.Add(typeof(DictBuffClass), 149);
			knownTypes.Add(typeof(DictBuffFactor), 150);
			knownTypes.Add(typeof(DictCareer), 151);
			knownTypes.Add(typeof(DictClass), 152);
			knownTypes.Add(typeof(DictCopy), 153);
			// DictCopyDrop at 154 and DictSignInReward at 232 are the only Dict entries that
			// Serialize and Deserialize dispatch. Moving either one means editing its two case
			// labels as well.
			knownTypes.Add(typeof(DictCopyDrop), 154);
			knownTypes.Add(typeof(DictCopyEnemy), 155);
			knownTypes.Add(typeof(DictCopyEnemySkillLevel), 156);
			knownTypes.Add(typeof(DictCopyFirstDrop), 157);
			knownTypes.Add(typeof(DictCopyJump), 158);
			knownTypes.Add(typeof(DictCopyLev), 159);
			knownTypes.Add(typeof(DictCopyLevelStory), 160);
			knownTypes.Add(typeof(DictCopyLimit), 161);
			knownTypes.Add(typeof(DictCopyReCostRule), 162);
			knownTypes.Add(typeof(DictCopyResource), 163);
			knownTypes.Add(typeof(DictDenominator), 164);
			knownTypes.Add(typeof(DictDoWay), 165);
			knownTypes.Add(typeof(DictEnemyDrop), 166);
			knownTypes.Add(typeof(DictEquipLevelFightPower), 167);
			knownTypes.Add(typeof(DictEquipQualityLevel), 168);
			knownTypes.Add(typeof(DictExpeditionBoxDrop), 169);
			knownTypes.Add(typeof(DictFamilyName), 170);
			knownTypes.Add(typeof(DictFightTransformProp), 171);
			knownTypes.Add(typeof(DictFilterWords), 172);
			knownTypes.Add(typeof(DictFristName), 173);
			knownTypes.Add(typeof(DictGoldFinger), 174);
			knownTypes.Add(typeof(DictGoldFingerOdds), 175);
			knownTypes.Add(typeof(DictGoods), 176);
			knownTypes.Add(typeof(DictGoodsCompoundRule), 177);
			knownTypes.Add(typeof(DictGoodsDesc), 178);
			knownTypes.Add(typeof(DictGoodsProp), 179);
			knownTypes.Add(typeof(DictGoodsQuality), 180);
			knownTypes.Add(typeof(DictGoodsType), 181);
			knownTypes.Add(typeof(DictHeadPoto), 182);
			knownTypes.Add(typeof(DictHeadPotoType), 183);
			knownTypes.Add(typeof(DictHero), 184);
			knownTypes.Add(typeof(DictHeroQuality), 185);
			knownTypes.Add(typeof(DictHeroQualityEquip), 186);
			knownTypes.Add(typeof(DictHeroQualityFightPower), 187);
			knownTypes.Add(typeof(DictHeroQualityProp), 188);
			knownTypes.Add(typeof(DictHeroSkill), 189);
			knownTypes.Add(typeof(DictHeroSkillBuff), 190);
			knownTypes.Add(typeof(DictHeroSkillBuffExport), 191);
			knownTypes.Add(typeof(DictHeroSkillBuffExprotTransform), 192);
			knownTypes.Add(typeof(DictHeroSkillBuffFactor), 193);
			knownTypes.Add(typeof(DictHeroSkillBuffFactorTransform), 194);
			knownTypes.Add(typeof(DictHeroSkillExport), 195);
			knownTypes.Add(typeof(DictHeroSkillExprotTransform), 196);
			knownTypes.Add(typeof(DictHeroSkillLevel), 197);
			knownTypes.Add(typeof(DictHeroSkillProjectile), 198);
			knownTypes.Add(typeof(DictHeroSkillRelease), 199);
			knownTypes.Add(typeof(DictHeroSkillSelectTarget), 200);
			knownTypes.Add(typeof(DictHeroSkillTriger), 201);
			knownTypes.Add(typeof(DictHeroStar), 202);
			knownTypes.Add(typeof(DictHeroStarLevelFightPower), 203);
			knownTypes.Add(typeof(DictHeroType), 204);
			knownTypes.Add(typeof(DictLevel), 205);
			knownTypes.Add(typeof(DictLevelGift), 206);
			knownTypes.Add(typeof(DictMailBoTemplate), 207);
			knownTypes.Add(typeof(DictMineral), 208);
			knownTypes.Add(typeof(DictMineralEnemy), 209);
			knownTypes.Add(typeof(DictModule), 210);
			knownTypes.Add(typeof(DictModuleCooling), 211);
			knownTypes.Add(typeof(DictNPCInfo), 212);
			knownTypes.Add(typeof(DictPlayerLevel), 213);
			knownTypes.Add(typeof(DictProjectileCollide), 214);
			knownTypes.Add(typeof(DictProjectileTrajectory), 215);
			knownTypes.Add(typeof(DictProp), 216);
			knownTypes.Add(typeof(DictRandomHero), 217);
			knownTypes.Add(typeof(DictRandomPVP), 218);
			knownTypes.Add(typeof(DictRandomQuality), 219);
			knownTypes.Add(typeof(DictRandomStar), 220);
			knownTypes.Add(typeof(DictRechargePlatformGoods), 221);
			knownTypes.Add(typeof(DictRechargeType), 222);
			knownTypes.Add(typeof(DictSearchCost), 223);
			knownTypes.Add(typeof(DictSellerTalk), 224);
			knownTypes.Add(typeof(DictShop), 225);
			knownTypes.Add(typeof(DictShopAutoReRule), 226);
			knownTypes.Add(typeof(DictShopGoodsRule), 227);
			knownTypes.Add(typeof(DictShopItem), 228);
			knownTypes.Add(typeof(DictShopItemNum), 229);
			knownTypes.Add(typeof(DictShopReCostRule), 230);
			knownTypes.Add(typeof(DictShopSeller), 231);
			knownTypes.Add(typeof(DictSignInReward), 232);
			knownTypes.Add(typeof(DictSkillBeHitAnimationLocation), 233);
			knownTypes.Add(typeof(DictSkillClass), 234);
			knownTypes.Add(typeof(DictSkillExport), 235);
			knownTypes.Add(typeof(DictSkillOffset), 236);
			knownTypes.Add(typeof(DictSkillRange), 237);
			knownTypes.Add(typeof(DictSkillScale), 238);
			knownTypes.Add(typeof(DictSkillSelectTarget), 239);
			knownTypes.Add(typeof(DictSkillTarget), 240);
			knownTypes.Add(typeof(DictSkillTriger), 241);
			knownTypes.Add(typeof(DictSkillVisual), 242);
			knownTypes.Add(typeof(DictStar), 243);
			knownTypes.Add(typeof(DictSystemPushMessage), 244);
			knownTypes.Add(typeof(DictTask), 245);
			knownTypes.Add(typeof(DictTaskReward), 246);
			knownTypes.Add(typeof(DictTaskTarget), 247);
			knownTypes.Add(typeof(DictTaskType), 248);
			knownTypes.Add(typeof(DictUnionApply), 249);
			knownTypes.Add(typeof(DictUnionManager), 250);
			knownTypes.Add(typeof(DictUnionRole), 251);
			knownTypes.Add(typeof(DictUnionRoleManager), 252);
			knownTypes.Add(typeof(DictUnionWorship), 253);
			knownTypes.Add(typeof(DictUnionWorshipNeed), 254);
			knownTypes.Add(typeof(DictUserGuide), 255);
			knownTypes.Add(typeof(DictUserGuideLimit), 256);
			knownTypes.Add(typeof(DictVIPAuth), 257);
			knownTypes.Add(typeof(DictVIPFuncDesc), 258);
			knownTypes.Add(typeof(DictVIPLevel), 259);
			// DictVIPReward at 260 ends the Dict group. EquipEnchantingItem then takes 261 as the
			// first of eleven unprefixed types, 261 to 271, that come before the Inst group.
			knownTypes.Add(typeof(DictVIPReward), 260);
			knownTypes.Add(typeof(EquipEnchantingItem), 261);
			knownTypes.Add(typeof(ErrorMessage), 262);
			knownTypes.Add(typeof(ExpeditionBoxResult), 263);
			knownTypes.Add(typeof(ExpeditionPlayerCopy), 264);
			knownTypes.Add(typeof(Export), 265);
			knownTypes.Add(typeof(FightResultPackage), 266);
			knownTypes.Add(typeof(GambleResult), 267);
			knownTypes.Add(typeof(HeroCheckInfo), 268);
			knownTypes.Add(typeof(HeroInfo), 269);
			knownTypes.Add(typeof(HistoryDetailRecord), 270);
			knownTypes.Add(typeof(HurtPackage), 271);
			// The Inst records take indexes 272 to 318.
			knownTypes.Add(typeof(InstActivateCode), 272);
			knownTypes.Add(typeof(InstActivateCodeReward), 273);
			knownTypes.Add(typeof(InstActivateCodeType), 274);
			knownTypes.Add(typeof(InstAttackDeadHeroRecord), 275);
			knownTypes.Add(typeof(InstDefendDetailHistory), 276);
			knownTypes.Add(typeof(InstDefendHistory), 277);
			knownTypes.Add(typeof(InstDefendReward), 278);
			knownTypes.Add(typeof(InstExpeditionCopyPlayer), 279);
			knownTypes.Add(typeof(InstExpeditionMyHero), 280);
			knownTypes.Add(typeof(InstExpeditionPlayer), 281);
			knownTypes.Add(typeof(InstFightReport), 282);
			knownTypes.Add(typeof(InstGameConfig), 283);
			knownTypes.Add(typeof(InstHeroEquip), 284);
			knownTypes.Add(typeof(InstHeroSkill), 285);
			knownTypes.Add(typeof(InstMineralDefenderHero), 286);
			knownTypes.Add(typeof(InstMineralDefenderPlayer), 287);
			// InstPlayer at 288 comes before InstPlayerArenaRank at 289 because a name that is a
			// prefix of another sorts first.
			knownTypes.Add(typeof(InstPlayer), 288);
			knownTypes.Add(typeof(InstPlayerArenaRank), 289);
			knownTypes.Add(typeof(InstPlayerArenaRankReward), 290);
			knownTypes.Add(typeof(InstPlayerArenaTeam), 291);
			// InstPlayerArenReport comes after InstPlayerArenaTeam, and CSReCharge comes before
			// CSRefreshData. The list is therefore sorted by name ignoring case, not by ordinal
			// character codes. A new type slotted in by that order takes the index of the type now
			// in its place, and every type after it moves up by one.
			knownTypes.Add(typeof(InstPlayerArenReport), 292);
			knownTypes.Add(typeof(InstPlayerBigCopy), 293);
			knownTypes.Add(typeof(InstPlayerCooling), 294);
			knownTypes.Add(typeof(InstPlayerCopy), 295);
			knownTypes.Add(typeof(InstPlayerCopyDropCache), 296);
			knownTypes.Add(typeof(InstPlayerEconomy), 297);
			knownTypes.Add(typeof(InstPlayerExtendsProp), 298);
			knownTypes.Add(typeof(InstPlayerGoods), 299);
			knownTypes.Add(typeof(InstPlayerHero), 300);
			knownTypes.Add(typeof(InstPlayerItemDropInfluence), 301);
			knownTypes.Add(typeof(InstPlayerLook), 302);
			knownTypes.Add(typeof(InstPlayerLookDefender), 303);
			knownTypes.Add(typeof(InstPlayerMailAccessory), 304);
			knownTypes.Add(typeof(InstPlayerMailbox), 305);
			knownTypes.Add(typeof(InstPlayerMailState), 306);
			knownTypes.Add(typeof(InstPlayerMineral), 307);
			knownTypes.Add(typeof(InstPlayerOtherInfo), 308);
			knownTypes.Add(typeof(InstPlayerShop), 309);
			knownTypes.Add(typeof(InstPlayerTask), 310);
			knownTypes.Add(typeof(InstPlayerUserGuide), 311);
			knownTypes.Add(typeof(InstPlayerVIP), 312);
			knownTypes.Add(typeof(InstShopItem), 313);
			knownTypes.Add(typeof(InstUnion), 314);
			knownTypes.Add(typeof(InstUnionApply), 315);
			knownTypes.Add(typeof(InstUnionPlayer), 316);
			knownTypes.Add(typeof(InstUnionWorshipGet), 317);
			knownTypes.Add(typeof(InstUnionWorshipGive), 318);
			// JumpCopyResult takes 319, right after InstUnionWorshipGive at 318, the last Inst
			// entry. All three entries from 319 to 321 have cases in both switches.
			knownTypes.Add(typeof(JumpCopyResult), 319);
			knownTypes.Add(typeof(LevGiftItem), 320);
			knownTypes.Add(typeof(LevGiftReward), 321);
			// The Log types take indexes 322 to 327.
			knownTypes.Add(typeof(LogHero), 322);
			knownTypes.Add(typeof(LogHeroProp), 323);
			knownTypes.Add(typeof(LogPlayer), 324);
			knownTypes.Add(typeof(LogPlayerLogin), 325);
			knownTypes.Add(typeof(LogPlayerRecharge), 326);
			knownTypes.Add(typeof(LogPlayerThing), 327);
			// MineralDefender at 328 follows LogPlayerThing at 327, the last Log entry, and has a
			// dispatch case. The two MineralHistory entries after it do not.
			knownTypes.Add(typeof(MineralDefender), 328);
			knownTypes.Add(typeof(MineralHistory), 329);
			knownTypes.Add(typeof(MineralHistoryDetail), 330);
			knownTypes.Add(typeof(MineralInfo), 331);
			knownTypes.Add(typeof(NoUnionShow), 332);
			// Names that differ only in letter case within a word, such as ReCharge and Recharge
			// in the SCAskReChargeList and SCAskRechargeReward pair, are ordered by the letters
			// that follow. Both spellings are distinct types and need their own entries.
			knownTypes.Add(typeof(PlatformAccount), 333);
			// Request and response types keep a fixed distance from each other: every CS type at
			// index n has its SC counterpart at n + 309. For example, CSAddExpToHero is 34 and
			// SCAddExpToHero is 343, and CSWorshipGive is 135 and SCWorshipGive is 444. This holds
			// only while both groups keep the same 102 members in the same order. Adding a request
			// without its response, or the reverse, breaks the offset for every later pair.
			knownTypes.Add(typeof(PlatformActivateCode), 334);
			knownTypes.Add(typeof(PlatformActivateCodeReward), 335);
			knownTypes.Add(typeof(PlatformActivateCodeType), 336);
			knownTypes.Add(typeof(PlatformRechargeLog), 337);
			knownTypes.Add(typeof(PlayerBox), 338);
			knownTypes.Add(typeof(PlayerFightingObj), 339);
			knownTypes.Add(typeof(PlayerInfoItem), 340);
			knownTypes.Add(typeof(Position), 341);
			// ReChargeList at 342 sits just before the SC group, which fixes SCAddExpToHero at
			// 343. Subtracting CSAddExpToHero's 34 from that gives the 309 offset.
			knownTypes.Add(typeof(ReChargeList), 342);
			// The SC response group runs from 343 to 444, which is 102 types, one for each CS
			// request.
			knownTypes.Add(typeof(SCAddExpToHero), 343);
			knownTypes.Add(typeof(SCAddObject), 344);
			knownTypes.Add(typeof(SCAdvanceHero), 345);
			knownTypes.Add(typeof(SCApplyUnion), 346);
			knownTypes.Add(typeof(SCArenaAttack), 347);
			knownTypes.Add(typeof(SCArenaResult), 348);
			knownTypes.Add(typeof(SCArenaShowRedPoint), 349);
			knownTypes.Add(typeof(SCAskBoxList), 350);
			knownTypes.Add(typeof(SCAskExpeditionInfo), 351);
			knownTypes.Add(typeof(SCAskLevGiftReward), 352);
			knownTypes.Add(typeof(SCAskPlayerMineralList), 353);
			knownTypes.Add(typeof(SCAskReChargeList), 354);
			knownTypes.Add(typeof(SCAskRechargeReward), 355);
			knownTypes.Add(typeof(SCAskShopItemList), 356);
			// SCAskSignInInfo at 357 pairs by the offset with CSAskSignInInfo at 48, since 357
			// minus 309 is 48.
			knownTypes.Add(typeof(SCAskSignInInfo), 357);
			knownTypes.Add(typeof(SCAskSignInPlayerInfo), 358);
			knownTypes.Add(typeof(SCAskTaskList), 359);
			knownTypes.Add(typeof(SCAskUnionApply), 360);
			knownTypes.Add(typeof(SCAskUnionInfo), 361);
			knownTypes.Add(typeof(SCAskZoneList), 362);
			knownTypes.Add(typeof(SCAutoEquipEnchanting), 363);
			knownTypes.Add(typeof(SCBeginAttackMineral), 364);
			knownTypes.Add(typeof(SCBeginBattle), 365);
			knownTypes.Add(typeof(SCBeginGame), 366);
			knownTypes.Add(typeof(SCBuyArenaTimes), 367);
			knownTypes.Add(typeof(SCBuyItemInShop), 368);
			knownTypes.Add(typeof(SCBuyPower), 369);
			knownTypes.Add(typeof(SCBuySkillPoint), 370);
			knownTypes.Add(typeof(SCChanageHeadPoto), 371);
			knownTypes.Add(typeof(SCChangeArenaEnemy), 372);
			knownTypes.Add(typeof(SCChangeDefendHero), 373);
			knownTypes.Add(typeof(SCChangeLastLoginTime), 374);
			knownTypes.Add(typeof(SCChangePlayerName), 375);
			knownTypes.Add(typeof(SCChangeUserGuide), 376);
			knownTypes.Add(typeof(SCCheckOrder), 377);
			knownTypes.Add(typeof(SCCheckOrderApple), 378);
			knownTypes.Add(typeof(SCCheckSDK), 379);
			knownTypes.Add(typeof(SCConfirmApply), 380);
			knownTypes.Add(typeof(SCCreateUnion), 381);
			knownTypes.Add(typeof(SCDissolveUnion), 382);
			knownTypes.Add(typeof(SCEndAttackMineral), 383);
			knownTypes.Add(typeof(SCEndBattle), 384);
			knownTypes.Add(typeof(SCEquipEnchanting), 385);
			knownTypes.Add(typeof(SCEquipsToHero), 386);
			knownTypes.Add(typeof(SCEquipToHero), 387);
			knownTypes.Add(typeof(SCEvolvementHero), 388);
			knownTypes.Add(typeof(SCExpeditionBox), 389);
			knownTypes.Add(typeof(SCExpeditionEmploy), 390);
			knownTypes.Add(typeof(SCFinishTask), 391);
			knownTypes.Add(typeof(SCGamble), 392);
			knownTypes.Add(typeof(SCGameState), 393);
			knownTypes.Add(typeof(SCGameVersion), 394);
			// SCGetArenaReport at 395 pairs with CSGetArenaReport at 86, and 86 plus 309 is 395.
			knownTypes.Add(typeof(SCGetArenaReport), 395);
			knownTypes.Add(typeof(SCGetDefendPower), 396);
			knownTypes.Add(typeof(SCGetLevReward), 397);
			knownTypes.Add(typeof(SCGetMail), 398);
			knownTypes.Add(typeof(SCGetMailAccessory), 399);
			knownTypes.Add(typeof(SCGetPlayerInfo), 400);
			knownTypes.Add(typeof(SCGetRankInfo), 401);
			knownTypes.Add(typeof(SCGetServerTime), 402);
			knownTypes.Add(typeof(SCGetWorshipInfo), 403);
			knownTypes.Add(typeof(SCGoodsCompound), 404);
			knownTypes.Add(typeof(SCInitArena), 405);
			knownTypes.Add(typeof(SCInitExpeditionCopy), 406);
			knownTypes.Add(typeof(SCInitPlayerExtends), 407);
			knownTypes.Add(typeof(SCIntoArena), 408);
			knownTypes.Add(typeof(SCJumpBattle), 409);
			knownTypes.Add(typeof(SCKillCoolingTime), 410);
			knownTypes.Add(typeof(SCLeaveMineral), 411);
			knownTypes.Add(typeof(SCLeaveUnion), 412);
			knownTypes.Add(typeof(SCLogin), 413);
			knownTypes.Add(typeof(SCLookArenaAttackReport), 414);
			knownTypes.Add(typeof(SCMailReadState), 415);
			knownTypes.Add(typeof(SCModifyUnion), 416);
			knownTypes.Add(typeof(SCModifyUnionNotice), 417);
			knownTypes.Add(typeof(SCQuickLogin), 418);
			knownTypes.Add(typeof(SCRandomName), 419);
			// SCReCharge at 420 and SCReChargeTest at 421 mirror CSReCharge at 111 and
			// CSReChargeTest at 112, so the two groups keep the same ReCharge ordering.
			knownTypes.Add(typeof(SCReCharge), 420);
			knownTypes.Add(typeof(SCReChargeTest), 421);
			knownTypes.Add(typeof(SCRefreshData), 422);
			knownTypes.Add(typeof(SCRefreshShop), 423);
			knownTypes.Add(typeof(SCRegister), 424);
			knownTypes.Add(typeof(SCResetCopyTimes), 425);
			knownTypes.Add(typeof(SCResetExpedition), 426);
			knownTypes.Add(typeof(SCSearchMineral), 427);
			knownTypes.Add(typeof(SCSearchUnion), 428);
			knownTypes.Add(typeof(SCSellGoods), 429);
			knownTypes.Add(typeof(SCSellGoodsInShop), 430);
			knownTypes.Add(typeof(SCSendDefendInvite), 431);
			knownTypes.Add(typeof(SCSettleExpedition), 432);
			knownTypes.Add(typeof(SCSignIn), 433);
			knownTypes.Add(typeof(SCSqliteUnzipPwd), 434);
			knownTypes.Add(typeof(SCStartExpedition), 435);
			knownTypes.Add(typeof(SCSummonHero), 436);
			knownTypes.Add(typeof(SCUnionManage), 437);
			knownTypes.Add(typeof(SCUpgradeHeroSkill), 438);
			// SCUseActiveCode at 439 is CSUseActiveCode's 130 plus 309, and both keys have cases
			// in both switches.
			knownTypes.Add(typeof(SCUseActiveCode), 439);
			knownTypes.Add(typeof(SCUseGoldFinger), 440);
			knownTypes.Add(typeof(SCViewDefendHistory), 441);
			knownTypes.Add(typeof(SCViewDefendHistoryDetail), 442);
			knownTypes.Add(typeof(SCWorshipGet), 443);
			knownTypes.Add(typeof(SCWorshipGive), 444);
			// The last unprefixed types follow the SC group, and the final entry ends at 450. That
			// is one less than the capacity set at the top. Any new last entry raises both the
			// index and the capacity by one.
			knownTypes.Add(typeof(SkillRelease), 445);
			knownTypes.Add(typeof(UnionApplyInfo), 446);
			knownTypes.Add(typeof(UnionInfo), 447);
			knownTypes.Add(typeof(UnionPlayerInfo), 448);
			knownTypes.Add(typeof(UnionReward), 449);
			// UnionShow at 450 is dispatched by both switches, and 450 is also the largest case
			// label, so every case label falls inside the table's range of 0 to 450.
			knownTypes.Add(typeof(UnionShow), 450);
		}
    }
}
