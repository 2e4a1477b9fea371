/*
 * Turns message objects into local DbModel rows by copying each property into a new row through an
 * object initializer. Each record type has a single-item converter, and most also have a list
 * converter. The list converter walks the input in order and calls the single-item converter, so a
 * batch of messages becomes a parallel list of rows of the same length. The methods are static and
 * the class holds no fields, so calls need no set order and leave no state behind. Apart from the
 * CostMoney values, which are cast to double and in one case stored as AmountOfMoney, each
 * property goes to the same-named property.
 */
using System;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication.Model
{
    public partial class ProtoToModel
    {

        /// <summary>
        /// Builds a drop row from one battle drop message, field by field.
        /// </summary>
        public static DbModel.DictCopyDrop toDictCopyDrop(DictCopyDrop a)
        {
            // The object initializer runs the listed setters in order after the row is
            // constructed. A null message throws NullReferenceException at the first read of
            // a.CId, before any row is returned. Any property the row type has but this list does
            // not name keeps its default value. The DbModel prefix is what separates the row type
            // being built from the same-named message type taken as the parameter.
            return new DbModel.DictCopyDrop
            {
                CId = a.CId,
                BcId = a.BcId,
                HeroId = a.HeroId,
                GoodsId = a.GoodsId,
                Source = a.Source,
                CopyDropTypeId = a.CopyDropTypeId,
            };
        }

        /// <summary>
        /// Converts each drop in message order.
        /// </summary>
        public static List<DbModel.DictCopyDrop> toDictCopyDrops(List<DictCopyDrop> list)
        {
            // A new list is built rather than reusing the input, so the caller's message list is
            // not changed. Adding to or removing from one list later does not change the other.
            List<DbModel.DictCopyDrop> result = new List<DbModel.DictCopyDrop>();
            // A null list throws NullReferenceException here. An empty list skips the loop and
            // yields an empty, non-null result. Changing the input list while this loop runs makes
            // the enumerator throw InvalidOperationException.
            foreach (DictCopyDrop a in list)
            {
                // Every element goes through the single-item converter, so a change to the field
                // mapping needs to be made in one place only. A null element throws inside that
                // call, and rows already built are discarded with the partial list.
                DbModel.DictCopyDrop inst = toDictCopyDrop(a);
                // Appending keeps message order: messages m0, m1, m2 yield rows r0, r1, r2 at the
                // same indices.
                result.Add(inst);
            }
            // The result always has as many rows as the input had messages, because nothing is
            // filtered, merged or de-duplicated. Two equal drops give two separate rows.
            return result;
        }

        /// <summary>
        /// Builds a sign-in reward row from one message, field by field.
        /// </summary>
        public static DbModel.DictSignInReward toDictSignInReward(DictSignInReward a)
        {
            // Eleven properties are copied one to one. Year, Month and DayNum stay separate values
            // and are not combined into a date here. No range check is made, so a Month of 13 or a
            // DayNum of 0 reaches the row unchanged.
            return new DbModel.DictSignInReward
            {
                SRId = a.SRId,
                Year = a.Year,
                Month = a.Month,
                ClassId = a.ClassId,
                ObjId = a.ObjId,
                PropId = a.PropId,
                ValNum = a.ValNum,
                ValType = a.ValType,
                VLId = a.VLId,
                MultipleNum = a.MultipleNum,
                DayNum = a.DayNum,
            };
        }

        /// <summary>
        /// Converts each reward in message order.
        /// </summary>
        public static List<DbModel.DictSignInReward> toDictSignInRewards(List<DictSignInReward> list)
        {
            // An empty reward list returns an empty list rather than null, so callers can
            // enumerate the result without a null check.
            List<DbModel.DictSignInReward> result = new List<DbModel.DictSignInReward>();
            foreach (DictSignInReward a in list)
            {
                // A reward that fails to convert stops the whole batch. No partial list is
                // returned to the caller.
                DbModel.DictSignInReward inst = toDictSignInReward(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a game-config record; the value string is copied unparsed.
        /// </summary>
        public static DbModel.InstGameConfig toInstGameConfig(InstGameConfig a)
        {
            // Only two properties are set. Any other property the config row type may have keeps
            // its default.
            return new DbModel.InstGameConfig
            {
                GameConfigDesc = a.GameConfigDesc,
                GameConfigValue = a.GameConfigValue,
            };
        }

        /// <summary>
        /// Converts each config record in message order.
        /// </summary>
        public static List<DbModel.InstGameConfig> toInstGameConfigs(List<InstGameConfig> list)
        {
            // A null list throws at the foreach below instead of returning null or an empty list.
            List<DbModel.InstGameConfig> result = new List<DbModel.InstGameConfig>();
            foreach (InstGameConfig a in list)
            {
                DbModel.InstGameConfig inst = toInstGameConfig(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a worn-equipment record of one hero slot.
        /// </summary>
        public static DbModel.InstHeroEquip toInstHeroEquip(InstHeroEquip a)
        {
            // Six properties are copied. EquipPosition, AddLevel and EquipQuality go across with
            // no bounds check, so two records naming the same hero and position both become rows.
            return new DbModel.InstHeroEquip
            {
                HeroId = a.HeroId,
                GoodsId = a.GoodsId,
                EquipPosition = a.EquipPosition,
                EquipStone = a.EquipStone,
                AddLevel = a.AddLevel,
                EquipQuality = a.EquipQuality,
            };
        }

        /// <summary>
        /// Converts each equipment record in message order.
        /// </summary>
        public static List<DbModel.InstHeroEquip> toInstHeroEquips(List<InstHeroEquip> list)
        {
            // Each message yields its own new row object, so two messages with equal contents
            // still give two distinct rows in the result.
            List<DbModel.InstHeroEquip> result = new List<DbModel.InstHeroEquip>();
            foreach (InstHeroEquip a in list)
            {
                DbModel.InstHeroEquip inst = toInstHeroEquip(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a hero-skill record, copying every field as received.
        /// </summary>
        public static DbModel.InstHeroSkill toInstHeroSkill(InstHeroSkill a)
        {
            // All four properties are assigned directly. SkillLevel and SkillState are not
            // compared with each other or checked against any limit here.
            return new DbModel.InstHeroSkill
            {
                HeroId = a.HeroId,
                SkillId = a.SkillId,
                SkillLevel = a.SkillLevel,
                SkillState = a.SkillState,
            };
        }

        /// <summary>
        /// Converts each hero skill in message order.
        /// </summary>
        public static List<DbModel.InstHeroSkill> toInstHeroSkills(List<InstHeroSkill> list)
        {
            // The row list has the same count and order as the skill messages. For example, three
            // skills for one hero give three rows, kept in the order received.
            List<DbModel.InstHeroSkill> result = new List<DbModel.InstHeroSkill>();
            foreach (InstHeroSkill a in list)
            {
                DbModel.InstHeroSkill inst = toInstHeroSkill(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds the player base record, copying every field as received.
        /// </summary>
        public static DbModel.InstPlayer toInstPlayer(InstPlayer a)
        {
            // Twenty-three properties are copied with no conversion, including the key strings
            // PlatformKey, PlayerKey and DeviceKey. The time values RegisterTime, LastLoginTime,
            // CycSkillPointTime and LastRequstTime keep whatever form the message gives them. A
            // null string in the message stays null in the row.
            return new DbModel.InstPlayer
            {
                PId = a.PId,
                NickName = a.NickName,
                IconHeroId = a.IconHeroId,
                PlatformKey = a.PlatformKey,
                PlatformUserId = a.PlatformUserId,
                AccountId = a.AccountId,
                PlayerKey = a.PlayerKey,
                BindState = a.BindState,
                DeviceKey = a.DeviceKey,
                RegisterTime = a.RegisterTime,
                LastLoginTime = a.LastLoginTime,
                PLId = a.PLId,
                PCurrentExp = a.PCurrentExp,
                CurrentPower = a.CurrentPower,
                SkillPointNum = a.SkillPointNum,
                CycSkillPointTime = a.CycSkillPointTime,
                VLId = a.VLId,
                HPId = a.HPId,
                MaxArenRankNum = a.MaxArenRankNum,
                PlatformId = a.PlatformId,
                PCId = a.PCId,
                LastRequstTime = a.LastRequstTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Builds a copy-progress record, copying every field as received.
        /// </summary>
        public static DbModel.InstPlayerCopy toInstPlayerCopy(InstPlayerCopy a)
        {
            // Four properties are copied. MaxScore and ExitNum are taken as received and are not
            // compared with any existing row.
            return new DbModel.InstPlayerCopy
            {
                BcId = a.BcId,
                MaxScore = a.MaxScore,
                ExitNum = a.ExitNum,
                BooksConsume = a.BooksConsume,
            };
        }

        /// <summary>
        /// Converts each copy record in message order.
        /// </summary>
        public static List<DbModel.InstPlayerCopy> toInstPlayerCopys(List<InstPlayerCopy> list)
        {
            // Each copy record becomes one row in the same position. Duplicate BcId values are not
            // merged, so both entries appear in the result.
            List<DbModel.InstPlayerCopy> result = new List<DbModel.InstPlayerCopy>();
            foreach (InstPlayerCopy a in list)
            {
                DbModel.InstPlayerCopy inst = toInstPlayerCopy(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds the player economy record.
        /// </summary>
        public static DbModel.InstPlayerEconomy toInstPlayerEconomy(InstPlayerEconomy a)
        {
            // Gold and Ruby are copied without any check or clamping. The row holds exactly the
            // balances the message carried.
            return new DbModel.InstPlayerEconomy
            {
                Gold = a.Gold,
                Ruby = a.Ruby,
            };
        }

        /// <summary>
        /// Builds an extended-property record; the numbers become nullable on the local side.
        /// </summary>
        public static DbModel.InstPlayerExtendsProp toInstPlayerExtendsProp(InstPlayerExtendsProp a)
        {
            // PropType, PropNumber, PropValue and BcId are assigned straight from the message.
            // None of the four are range-checked.
            return new DbModel.InstPlayerExtendsProp
            {
                PropType = a.PropType,
                PropNumber = a.PropNumber,
                PropValue = a.PropValue,
                BcId = a.BcId,
            };
        }

        /// <summary>
        /// Converts each extended property in message order.
        /// </summary>
        public static List<DbModel.InstPlayerExtendsProp> toInstPlayerExtendsProps(List<InstPlayerExtendsProp> list)
        {
            // A null entry inside the list throws during conversion of that entry. Entries before
            // it are converted, but the method still returns nothing.
            List<DbModel.InstPlayerExtendsProp> result = new List<DbModel.InstPlayerExtendsProp>();
            foreach (InstPlayerExtendsProp a in list)
            {
                DbModel.InstPlayerExtendsProp inst = toInstPlayerExtendsProp(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a goods record, copying every field as received.
        /// </summary>
        public static DbModel.InstPlayerGoods toInstPlayerGoods(InstPlayerGoods a)
        {
            // Both properties are copied as received. A GoodsNum of zero still produces a row
            // rather than being skipped.
            return new DbModel.InstPlayerGoods
            {
                GoodsId = a.GoodsId,
                GoodsNum = a.GoodsNum,
            };
        }

        /// <summary>
        /// Converts each goods record in message order.
        /// </summary>
        public static List<DbModel.InstPlayerGoods> toInstPlayerGoodss(List<InstPlayerGoods> list)
        {
            // One row is produced per goods message. Two messages with the same GoodsId stay as
            // two rows; their GoodsNum values are not added together.
            List<DbModel.InstPlayerGoods> result = new List<DbModel.InstPlayerGoods>();
            foreach (InstPlayerGoods a in list)
            {
                DbModel.InstPlayerGoods inst = toInstPlayerGoods(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a player-hero record, copying every field as received.
        /// </summary>
        public static DbModel.InstPlayerHero toInstPlayerHero(InstPlayerHero a)
        {
            // Six properties are copied. QuailtyId is spelled the same way on both sides, so
            // renaming it on only one type would break this assignment at compile time.
            return new DbModel.InstPlayerHero
            {
                HeroId = a.HeroId,
                LevelExp = a.LevelExp,
                QuailtyId = a.QuailtyId,
                StarId = a.StarId,
                SoulStone = a.SoulStone,
                LastUpStarTime = a.LastUpStarTime,
            };
        }

        /// <summary>
        /// Converts each hero in message order.
        /// </summary>
        public static List<DbModel.InstPlayerHero> toInstPlayerHeros(List<InstPlayerHero> list)
        {
            // The hero rows come back in message order. An empty hero list yields an empty list.
            List<DbModel.InstPlayerHero> result = new List<DbModel.InstPlayerHero>();
            foreach (InstPlayerHero a in list)
            {
                DbModel.InstPlayerHero inst = toInstPlayerHero(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a mailbox record, copying every field as received.
        /// </summary>
        public static DbModel.InstPlayerMailbox toInstPlayerMailbox(InstPlayerMailbox a)
        {
            // Title and Content strings are assigned directly, and a null string stays null.
            // ReadState and SendTime are taken as received rather than recomputed.
            return new DbModel.InstPlayerMailbox
            {
                PMId = a.PMId,
                Title = a.Title,
                Content = a.Content,
                ReadState = a.ReadState,
                SendTime = a.SendTime,
                MailType = a.MailType,
            };
        }

        /// <summary>
        /// Converts each mail in message order.
        /// </summary>
        public static List<DbModel.InstPlayerMailbox> toInstPlayerMailboxs(List<InstPlayerMailbox> list)
        {
            // One mailbox row is made per mail message, with no filtering by ReadState or
            // MailType.
            List<DbModel.InstPlayerMailbox> result = new List<DbModel.InstPlayerMailbox>();
            foreach (InstPlayerMailbox a in list)
            {
                DbModel.InstPlayerMailbox inst = toInstPlayerMailbox(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a mail-accessory row from one message. PMAId, PMId and the other seven properties
        /// are copied unchanged. PMId is not checked against any mailbox row, so an accessory can
        /// name any mail id the message carries.
        /// </summary>
        public static DbModel.InstPlayerMailAccessory toInstPlayerMailAccessory(InstPlayerMailAccessory a)
        {
            return new DbModel.InstPlayerMailAccessory
            {
                PMAId = a.PMAId,
                PMId = a.PMId,
                ClassId = a.ClassId,
                ObjId = a.ObjId,
                PropId = a.PropId,
                ValNum = a.ValNum,
                ValType = a.ValType,
                IsShow = a.IsShow,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each accessory in message order through the single-item converter. A null list
        /// throws at the foreach, and an empty one returns an empty list.
        /// </summary>
        public static List<DbModel.InstPlayerMailAccessory> toInstPlayerMailAccessorys(List<InstPlayerMailAccessory> list)
        {
            List<DbModel.InstPlayerMailAccessory> result = new List<DbModel.InstPlayerMailAccessory>();
            foreach (InstPlayerMailAccessory a in list)
            {
                DbModel.InstPlayerMailAccessory inst = toInstPlayerMailAccessory(a);
                result.Add(inst);
            }
            return result;
        }


        /// <summary>
        /// Builds a mail-state row. GetState, ReadState and DelState are three independent
        /// properties copied separately, so no combination of them is rejected here.
        /// </summary>
        public static DbModel.InstPlayerMailState toInstPlayerMailState(InstPlayerMailState a)
        {
            return new DbModel.InstPlayerMailState
            {
                PMSId = a.PMSId,
                PId = a.PId,
                PMId = a.PMId,
                GetState = a.GetState,
                ReadState = a.ReadState,
                DelState = a.DelState,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Each mail-state message becomes one row at the same index. The count of rows always
        /// equals the count of messages.
        /// </summary>
        public static List<DbModel.InstPlayerMailState> toInstPlayerMailStates(List<InstPlayerMailState> list)
        {
            List<DbModel.InstPlayerMailState> result = new List<DbModel.InstPlayerMailState>();
            foreach (InstPlayerMailState a in list)
            {
                DbModel.InstPlayerMailState inst = toInstPlayerMailState(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a mineral row from seven properties copied one to one. OwnTime and
        /// FirstDefendTime are not checked against each other.
        /// </summary>
        public static DbModel.InstPlayerMineral toInstPlayerMineral(InstPlayerMineral a)
        {
            return new DbModel.InstPlayerMineral
            {
                PMId = a.PMId,
                PId = a.PId,
                MId = a.MId,
                MState = a.MState,
                OwnTime = a.OwnTime,
                FirstDefendTime = a.FirstDefendTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each mineral in message order. A null element throws inside the single-item
        /// converter and aborts the batch.
        /// </summary>
        public static List<DbModel.InstPlayerMineral> toInstPlayerMinerals(List<InstPlayerMineral> list)
        {
            List<DbModel.InstPlayerMineral> result = new List<DbModel.InstPlayerMineral>();
            foreach (InstPlayerMineral a in list)
            {
                DbModel.InstPlayerMineral inst = toInstPlayerMineral(a);
                result.Add(inst);
            }
            return result;
        }
        /// <summary>
        /// Builds an other-info row. PlayerLoginKey and LastRequstTime are copied verbatim with no
        /// transformation.
        /// </summary>
        public static DbModel.InstPlayerOtherInfo toInstPlayerOtherInfo(InstPlayerOtherInfo a)
        {
            return new DbModel.InstPlayerOtherInfo
            {
                POId = a.POId,
                PId = a.PId,
                PlayerLoginKey = a.PlayerLoginKey,
                LastRequstTime = a.LastRequstTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Returns a new list with one row per message, in input order. An empty input yields an
        /// empty list.
        /// </summary>
        public static List<DbModel.InstPlayerOtherInfo> toInstPlayerOtherInfos(List<InstPlayerOtherInfo> list)
        {
            List<DbModel.InstPlayerOtherInfo> result = new List<DbModel.InstPlayerOtherInfo>();
            foreach (InstPlayerOtherInfo a in list)
            {
                DbModel.InstPlayerOtherInfo inst = toInstPlayerOtherInfo(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a shop row from nine properties. LastReTime, AlreadyReTimes, IsOpen,
        /// InfluenceRate and OpenTime are taken as received, and no counter is reset or
        /// recalculated here.
        /// </summary>
        public static DbModel.InstPlayerShop toInstPlayerShop(InstPlayerShop a)
        {
            return new DbModel.InstPlayerShop
            {
                PSId = a.PSId,
                PId = a.PId,
                SId = a.SId,
                LastReTime = a.LastReTime,
                AlreadyReTimes = a.AlreadyReTimes,
                IsOpen = a.IsOpen,
                InfluenceRate = a.InfluenceRate,
                OpenTime = a.OpenTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each shop in message order. Two messages with the same SId both produce rows.
        /// </summary>
        public static List<DbModel.InstPlayerShop> toInstPlayerShops(List<InstPlayerShop> list)
        {
            List<DbModel.InstPlayerShop> result = new List<DbModel.InstPlayerShop>();
            foreach (InstPlayerShop a in list)
            {
                DbModel.InstPlayerShop inst = toInstPlayerShop(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a task row from twelve properties. CurValNum and TaskState are copied as they
        /// are, and no task state is derived from CurValNum in this method.
        /// </summary>
        public static DbModel.InstPlayerTask toInstPlayerTask(InstPlayerTask a)
        {
            return new DbModel.InstPlayerTask
            {
                PTId = a.PTId,
                PId = a.PId,
                TTId = a.TTId,
                TaskId = a.TaskId,
                CurValNum = a.CurValNum,
                TaskState = a.TaskState,
                ClassId = a.ClassId,
                ObjId = a.ObjId,
                PropId = a.PropId,
                ValNum = a.ValNum,
                ValType = a.ValType,
                Version = a.Version,
            };
        }

        /// <summary>
        /// One task row per message, in the same order. For example, five task messages give a
        /// five-row list.
        /// </summary>
        public static List<DbModel.InstPlayerTask> toInstPlayerTasks(List<InstPlayerTask> list)
        {
            List<DbModel.InstPlayerTask> result = new List<DbModel.InstPlayerTask>();
            foreach (InstPlayerTask a in list)
            {
                DbModel.InstPlayerTask inst = toInstPlayerTask(a);
                result.Add(inst);
            }
            return result;
        }


     /// <summary>
     /// Builds a user-guide row from eleven properties. Step0 through Step3 are four separate
     /// properties, each copied on its own, and ActionFlag and LevelFlag are not derived from
     /// ActionId or LevelId.
     /// </summary>
     public static DbModel.InstPlayerUserGuide toInstPlayerUserGuide(InstPlayerUserGuide a)
        {
            return new DbModel.InstPlayerUserGuide
            {
                PUGId = a.PUGId,
                PId = a.PId,
                ActionId=a.ActionId,
                ActionFlag=a.ActionFlag,
                LevelId=a.LevelId,
                LevelFlag=a.LevelFlag,
                Version = a.Version,
                Step0 = a.Step0,
                Step1 = a.Step1,
                Step2 = a.Step2,
                Step3 = a.Step3,
            };
        }

        /// <summary>
        /// Converts each user-guide record in message order. A null list throws rather than
        /// returning null.
        /// </summary>
        public static List<DbModel.InstPlayerUserGuide> toInstPlayerUserGuides(List<InstPlayerUserGuide> list)
        {
            List<DbModel.InstPlayerUserGuide> result = new List<DbModel.InstPlayerUserGuide>();
            foreach (InstPlayerUserGuide a in list)
            {
                DbModel.InstPlayerUserGuide inst = toInstPlayerUserGuide(a);
                result.Add(inst);
            }
            return result;
        }


        /// <summary>
        /// Builds a VIP row. VLId and VCurrExp are copied independently, so the level is not
        /// recalculated from the experience value here.
        /// </summary>
        public static DbModel.InstPlayerVIP toInstPlayerVIP(InstPlayerVIP a)
        {
            return new DbModel.InstPlayerVIP
            {
                PVId = a.PVId,
                PId = a.PId,
                VLId = a.VLId,
                VCurrExp = a.VCurrExp,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Each VIP message becomes one row at the same index. An empty list returns an empty list.
        /// </summary>
        public static List<DbModel.InstPlayerVIP> toInstPlayerVIPs(List<InstPlayerVIP> list)
        {
            List<DbModel.InstPlayerVIP> result = new List<DbModel.InstPlayerVIP>();
            foreach (InstPlayerVIP a in list)
            {
                DbModel.InstPlayerVIP inst = toInstPlayerVIP(a);
                result.Add(inst);
            }
            return result;
        }
        /// <summary>
        /// Builds a shop-item row from seven properties. IsSelled and GoodsNum are copied as
        /// received, so an item marked sold still keeps its GoodsNum.
        /// </summary>
        public static DbModel.InstShopItem toInstShopItem(InstShopItem a)
        {
            return new DbModel.InstShopItem
            {
                SIId = a.SIId,
                PId = a.PId,
                SId = a.SId,
                GoodsId = a.GoodsId,
                GoodsNum = a.GoodsNum,
                IsSelled = a.IsSelled,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each shop item in message order, with no filtering on IsSelled.
        /// </summary>
        public static List<DbModel.InstShopItem> toInstShopItems(List<InstShopItem> list)
        {
            List<DbModel.InstShopItem> result = new List<DbModel.InstShopItem>();
            foreach (InstShopItem a in list)
            {
                DbModel.InstShopItem inst = toInstShopItem(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a union row from nine properties. UnionName, UnionNotice and UnionIcon are
        /// assigned as they are, and CurUnionNum is not compared with LimitLev or any other bound.
        /// </summary>
        public static DbModel.InstUnion toInstUnion(InstUnion a)
        {
            return new DbModel.InstUnion
            {
                UId = a.UId,
                UnionName = a.UnionName,
                UnionNotice = a.UnionNotice,
                UnionIcon = a.UnionIcon,
                UAId = a.UAId,
                LimitLev = a.LimitLev,
                CreateTime = a.CreateTime,
                CurUnionNum = a.CurUnionNum,
                Version = a.Version,
            };
        }

        /// <summary>
        /// One union row per message in input order. Duplicate UId values are kept as separate
        /// rows.
        /// </summary>
        public static List<DbModel.InstUnion> toInstUnions(List<InstUnion> list)
        {
            List<DbModel.InstUnion> result = new List<DbModel.InstUnion>();
            foreach (InstUnion a in list)
            {
                DbModel.InstUnion inst = toInstUnion(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds an application row. ApplyFlag and ApplyTime are copied without interpretation, so
        /// every application is converted whatever its flag.
        /// </summary>
        public static DbModel.InstUnionApply toInstUnionApply(InstUnionApply a)
        {
            return new DbModel.InstUnionApply
            {
                UAId = a.UAId,
                PId = a.PId,
                UId = a.UId,
                ApplyTime = a.ApplyTime,
                ApplyFlag = a.ApplyFlag,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each application in message order. A null element throws inside the single-item
        /// converter.
        /// </summary>
        public static List<DbModel.InstUnionApply> toInstUnionApplys(List<InstUnionApply> list)
        {
            List<DbModel.InstUnionApply> result = new List<DbModel.InstUnionApply>();
            foreach (InstUnionApply a in list)
            {
                DbModel.InstUnionApply inst = toInstUnionApply(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a union-member row from eight properties, iam included, which is copied under the
        /// same name. LeaveTime is copied even when it is earlier than JoinTime.
        /// </summary>
        public static DbModel.InstUnionPlayer toInstUnionPlayer(InstUnionPlayer a)
        {
            return new DbModel.InstUnionPlayer
            {
                UPId = a.UPId,
                PId = a.PId,
                UId = a.UId,
                URId = a.URId,
                JoinTime = a.JoinTime,
                LeaveTime = a.LeaveTime,
                Version = a.Version,
                iam = a.iam,
            };
        }

        /// <summary>
        /// Each member message becomes one row at the same index. The result count equals the input
        /// count.
        /// </summary>
        public static List<DbModel.InstUnionPlayer> toInstUnionPlayers(List<InstUnionPlayer> list)
        {
            List<DbModel.InstUnionPlayer> result = new List<DbModel.InstUnionPlayer>();
            foreach (InstUnionPlayer a in list)
            {
                DbModel.InstUnionPlayer inst = toInstUnionPlayer(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a received-worship row. WorShipTime and WorshipType are copied as received.
        /// </summary>
        public static DbModel.InstUnionWorshipGet toInstUnionWorshipGet(InstUnionWorshipGet a)
        {
            return new DbModel.InstUnionWorshipGet
            {
                UWGId = a.UWGId,
                PId = a.PId,
                WPId = a.WPId,
                WorShipTime = a.WorShipTime,
                WorshipType = a.WorshipType,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each received-worship record in message order. An empty list yields an empty
        /// list.
        /// </summary>
        public static List<DbModel.InstUnionWorshipGet> toInstUnionWorshipGets(List<InstUnionWorshipGet> list)
        {
            List<DbModel.InstUnionWorshipGet> result = new List<DbModel.InstUnionWorshipGet>();
            foreach (InstUnionWorshipGet a in list)
            {
                DbModel.InstUnionWorshipGet inst = toInstUnionWorshipGet(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a given-worship row. CurTimes is copied as received and not checked against any
        /// limit.
        /// </summary>
        public static DbModel.InstUnionWorshipGive toInstUnionWorshipGive(InstUnionWorshipGive a)
        {
            return new DbModel.InstUnionWorshipGive
            {
                UWId = a.UWId,
                PId = a.PId,
                WPId = a.WPId,
                CurTimes = a.CurTimes,
                WorShipTime = a.WorShipTime,
                WorshipType = a.WorshipType,
                Version = a.Version,
            };
        }

        /// <summary>
        /// One row per given-worship message, in input order, with no merging of records for the
        /// same WPId.
        /// </summary>
        public static List<DbModel.InstUnionWorshipGive> toInstUnionWorshipGives(List<InstUnionWorshipGive> list)
        {
            List<DbModel.InstUnionWorshipGive> result = new List<DbModel.InstUnionWorshipGive>();
            foreach (InstUnionWorshipGive a in list)
            {
                DbModel.InstUnionWorshipGive inst = toInstUnionWorshipGive(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a hero log row from seven properties. DoWayId and ValNum are stored exactly as
        /// the message holds them.
        /// </summary>
        public static DbModel.LogHero toLogHero(LogHero a)
        {
            return new DbModel.LogHero
            {
                Id = a.Id,
                PId = a.PId,
                DoWayId = a.DoWayId,
                HeroId = a.HeroId,
                ValNum = a.ValNum,
                DoTime = a.DoTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each hero log entry in message order. A null list throws at the foreach.
        /// </summary>
        public static List<DbModel.LogHero> toLogHeros(List<LogHero> list)
        {
            List<DbModel.LogHero> result = new List<DbModel.LogHero>();
            foreach (LogHero a in list)
            {
                DbModel.LogHero inst = toLogHero(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a hero property log row from eleven properties. ClassId, ObjId, PropId, ValNum
        /// and ValType form the same group of fields that the task and sign-in reward rows also
        /// copy.
        /// </summary>
        public static DbModel.LogHeroProp toLogHeroProp(LogHeroProp a)
        {
            return new DbModel.LogHeroProp
            {
                Id = a.Id,
                PId = a.PId,
                HeroId = a.HeroId,
                DoWayId = a.DoWayId,
                ClassId = a.ClassId,
                ObjId = a.ObjId,
                PropId = a.PropId,
                ValNum = a.ValNum,
                ValType = a.ValType,
                DoTime = a.DoTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Each hero property log message becomes one row at the same index.
        /// </summary>
        public static List<DbModel.LogHeroProp> toLogHeroProps(List<LogHeroProp> list)
        {
            List<DbModel.LogHeroProp> result = new List<DbModel.LogHeroProp>();
            foreach (LogHeroProp a in list)
            {
                DbModel.LogHeroProp inst = toLogHeroProp(a);
                result.Add(inst);
            }
            return result;
        }


        /// <summary>
        /// Builds a player log row from ten properties copied one to one. DoTime keeps whatever
        /// form the message gives it.
        /// </summary>
        public static DbModel.LogPlayer toLogPlayer(LogPlayer a)
        {
            return new DbModel.LogPlayer
            {
                Id = a.Id,
                PId = a.PId,
                DoWayId = a.DoWayId,
                ClassId = a.ClassId,
                ObjId = a.ObjId,
                PropId = a.PropId,
                ValNum = a.ValNum,
                ValType = a.ValType,
                DoTime = a.DoTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each player log entry in message order. An empty list returns an empty list.
        /// </summary>
        public static List<DbModel.LogPlayer> toLogPlayers(List<LogPlayer> list)
        {
            List<DbModel.LogPlayer> result = new List<DbModel.LogPlayer>();
            foreach (LogPlayer a in list)
            {
                DbModel.LogPlayer inst = toLogPlayer(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a login log row. OSInfo, VersionNum and DeviceKey are copied verbatim, and
        /// Version and VersionNum are two distinct properties.
        /// </summary>
        public static DbModel.LogPlayerLogin toLogPlayerLogin(LogPlayerLogin a)
        {
            return new DbModel.LogPlayerLogin
            {
                PLId = a.PLId,
                PId = a.PId,
                LoginTime = a.LoginTime,
                OSInfo = a.OSInfo,
                VersionNum = a.VersionNum,
                DeviceKey = a.DeviceKey,
                ChannelId = a.ChannelId,
                PlatformId = a.PlatformId,
                Version = a.Version,
            };
        }

        /// <summary>
        /// One login row per message, in the same order. The row count equals the message count.
        /// </summary>
        public static List<DbModel.LogPlayerLogin> toLogPlayerLogins(List<LogPlayerLogin> list)
        {
            List<DbModel.LogPlayerLogin> result = new List<DbModel.LogPlayerLogin>();
            foreach (LogPlayerLogin a in list)
            {
                DbModel.LogPlayerLogin inst = toLogPlayerLogin(a);
                result.Add(inst);
            }
            return result;
        }

        public static DbModel.LogPlayerRecharge toLogPlayerRecharge(LogPlayerRecharge a)
        {
            // CostMoney is the only one of the twelve properties here that is not assigned
            // directly: an explicit (double) cast converts it first, so a message value of 6 is
            // stored as 6.0. GetRubyNum and GiveRubyNum stay two separate amounts and are not
            // summed.
            return new DbModel.LogPlayerRecharge
            {
                LPRId = a.LPRId,
                OrderId = a.OrderId,
                PId = a.PId,
                RTId = a.RTId,
                CostMoney =(double) a.CostMoney,
                GetRubyNum = a.GetRubyNum,
                GiveRubyNum = a.GiveRubyNum,
                RechargeState = a.RechargeState,
                RechargeTime = a.RechargeTime,
                PlatformId = a.PlatformId,
                DeviceKey = a.DeviceKey,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each recharge entry in message order. A null element throws during conversion
        /// and no list is returned.
        /// </summary>
        public static List<DbModel.LogPlayerRecharge> toLogPlayerRecharges(List<LogPlayerRecharge> list)
        {
            List<DbModel.LogPlayerRecharge> result = new List<DbModel.LogPlayerRecharge>();
            foreach (LogPlayerRecharge a in list)
            {
                DbModel.LogPlayerRecharge inst = toLogPlayerRecharge(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds a goods log row from eight properties. GTId and GoodsId are copied independently
        /// of each other.
        /// </summary>
        public static DbModel.LogPlayerThing toLogPlayerThing(LogPlayerThing a)
        {
            return new DbModel.LogPlayerThing
            {
                Id = a.Id,
                PId = a.PId,
                DoWayId = a.DoWayId,
                GTId = a.GTId,
                GoodsId = a.GoodsId,
                ValNum = a.ValNum,
                DoTime = a.DoTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Each goods log message becomes one row at the same index. An empty input gives an empty
        /// list.
        /// </summary>
        public static List<DbModel.LogPlayerThing> toLogPlayerThings(List<LogPlayerThing> list)
        {
            List<DbModel.LogPlayerThing> result = new List<DbModel.LogPlayerThing>();
            foreach (LogPlayerThing a in list)
            {
                DbModel.LogPlayerThing inst = toLogPlayerThing(a);
                result.Add(inst);
            }
            return result;
        }

        /// <summary>
        /// Builds an account row from eleven properties. UserName, Password and Mail are copied
        /// exactly as the message holds them, with no transformation in this method.
        /// </summary>
        public static DbModel.PlatformAccount toPlatformAccount(PlatformAccount a)
        {
            return new DbModel.PlatformAccount
            {
                AccountId = a.AccountId,
                UserName = a.UserName,
                Password = a.Password,
                PlatformKey = a.PlatformKey,
                PlatformUserId = a.PlatformUserId,
                CSId = a.CSId,
                PlatformId = a.PlatformId,
                Mail = a.Mail,
                RegisterTime = a.RegisterTime,
                LastLoginTime = a.LastLoginTime,
                Version = a.Version,
            };
        }

        /// <summary>
        /// One account row per message, in input order. Two messages with the same AccountId both
        /// become rows.
        /// </summary>
        public static List<DbModel.PlatformAccount> toPlatformAccounts(List<PlatformAccount> list)
        {
            List<DbModel.PlatformAccount> result = new List<DbModel.PlatformAccount>();
            foreach (PlatformAccount a in list)
            {
                DbModel.PlatformAccount inst = toPlatformAccount(a);
                result.Add(inst);
            }
            return result;
        }
       
        public static DbModel.PlatformRechargeLog toPlatformRechargeLog(PlatformRechargeLog a)
        {
            // Fifteen properties are copied. The message's CostMoney is cast to double and written
            // to AmountOfMoney, the only target here whose name differs from its source. ZoneId,
            // PlatformOrderId and PayWay are copied as received, and RechargeEndTime is set
            // separately from RechargeTime.
            return new DbModel.PlatformRechargeLog
            {
                LPRId = a.LPRId,
                ZoneId=a.ZoneId,
                PlatformId = a.PlatformId,
                OrderId = a.OrderId,
                PId = a.PId,
                RTId = a.RTId,
                AmountOfMoney =(double) a.CostMoney,
                GetRubyNum = a.GetRubyNum,
                GiveRubyNum = a.GiveRubyNum,
                RechargeState = a.RechargeState,
                RechargeTime = a.RechargeTime,
                RechargeEndTime = a.RechargeEndTime,
                PlatformOrderId=a.PlatformOrderId,
                PayWay=a.PayWay,
                Version = a.Version,
            };
        }

        /// <summary>
        /// Converts each platform recharge entry in message order. A null list throws at the
        /// foreach, and an empty one returns an empty list.
        /// </summary>
        public static List<DbModel.PlatformRechargeLog> toPlatformRechargeLogs(List<PlatformRechargeLog> list)
        {
            List<DbModel.PlatformRechargeLog> result = new List<DbModel.PlatformRechargeLog>();
            foreach (PlatformRechargeLog a in list)
            {
                DbModel.PlatformRechargeLog inst = toPlatformRechargeLog(a);
                result.Add(inst);
            }
            return result;
        }
    }
}
