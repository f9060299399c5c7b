/*
 * Builds, once per application domain, a fixed lookup from each of 95 message types in the
 * com.star.light.proto.player namespace to a distinct integer from 0 to 94. The static constructor
 * fills the private readonly dictionary before any static member of the class is read or any
 * instance is created. Code elsewhere in the partial class can therefore treat the table as
 * complete. The types are listed in alphabetical order of name, ignoring case, and each number is
 * simply that type's position in the list. Nothing here looks types up; the table is only filled.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace com.Zaltatix
{
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Keyed by exact Type, so a subclass, or any type not in the list, has no entry. A lookup
		/// with the indexer would throw KeyNotFoundException, and TryGetValue would return false.
		/// The field is assigned only in the static constructor, and readonly stops it being
		/// reassigned later. The dictionary's contents could still be changed by code in this
		/// class.
		/// </summary>
		private static readonly Dictionary<Type, int> knownTypes;
		/// <summary>
		/// The runtime runs this once, on first use of the class, and guards it so that concurrent
		/// first uses do not fill the table twice. If any Add throws, the class becomes unusable,
		/// and later accesses raise TypeInitializationException.
		/// </summary>
		static ProtobufSerializer()
		{
			// Capacity 95 equals the number of entries added below, so the dictionary never has to
			// grow while it is filled. Adding more than 95 types still works but triggers a
			// resize.
			ProtobufSerializer.knownTypes = new Dictionary<Type, int>(95);
			// Add rejects a duplicate key with ArgumentException, so listing the same type twice
			// fails the whole initialisation instead of overwriting the entry. Values are not
			// checked, so two types given the same number would both be accepted.
			knownTypes.Add(typeof(com.star.light.proto.player.AttributeInfoMsg), 0);
			knownTypes.Add(typeof(com.star.light.proto.player.BattleConnectResultMsg), 1);
			knownTypes.Add(typeof(com.star.light.proto.player.BeastCommonCmdMsg), 2);
			knownTypes.Add(typeof(com.star.light.proto.player.BeastModuleeMsg), 3);
			knownTypes.Add(typeof(com.star.light.proto.player.BeastMsg), 4);
			knownTypes.Add(typeof(com.star.light.proto.player.BeastResourceMsg), 5);
			knownTypes.Add(typeof(com.star.light.proto.player.BoxListMsg), 6);
			knownTypes.Add(typeof(com.star.light.proto.player.BoxMsg), 7);
			knownTypes.Add(typeof(com.star.light.proto.player.BufftsMsg), 8);
			knownTypes.Add(typeof(com.star.light.proto.player.CampMsg), 9);
			knownTypes.Add(typeof(com.star.light.proto.player.CardCmdMsg), 10);
			knownTypes.Add(typeof(com.star.light.proto.player.CardMsg), 11);
			knownTypes.Add(typeof(com.star.light.proto.player.ChatInfoMsg), 12);
			// The nested ChatType is a separate Type from its enclosing ChatInfoMsg and needs its
			// own key. The alphabetical order places it between ChatInfoMsg and ChatInfosMsg.
			knownTypes.Add(typeof(com.star.light.proto.player.ChatInfoMsg.ChatType), 13);
			knownTypes.Add(typeof(com.star.light.proto.player.ChatInfosMsg), 14);
			knownTypes.Add(typeof(com.star.light.proto.player.CreateGuildMsg), 15);
			knownTypes.Add(typeof(com.star.light.proto.player.CrossActionMsg), 16);
			knownTypes.Add(typeof(com.star.light.proto.player.FacebookMsg), 17);
			knownTypes.Add(typeof(com.star.light.proto.player.GetAllGuildMsg), 18);
			knownTypes.Add(typeof(com.star.light.proto.player.GuildAndMemberMsg), 19);
			knownTypes.Add(typeof(com.star.light.proto.player.GuildApplyMsg), 20);
			knownTypes.Add(typeof(com.star.light.proto.player.GuildChallegeMsg), 21);
			knownTypes.Add(typeof(com.star.light.proto.player.GuildCommonMsg), 22);
			knownTypes.Add(typeof(com.star.light.proto.player.GuildDenoteMsg), 23);
			knownTypes.Add(typeof(com.star.light.proto.player.GuildMemberMsg), 24);
			knownTypes.Add(typeof(com.star.light.proto.player.GuildMsg), 25);
			knownTypes.Add(typeof(com.star.light.proto.player.HeroMsg), 26);
			knownTypes.Add(typeof(com.star.light.proto.player.ItemInfoMsg), 27);
			knownTypes.Add(typeof(com.star.light.proto.player.ItemMovedListMsg), 28);
			knownTypes.Add(typeof(com.star.light.proto.player.ItemMoveUpdateMsg), 29);
			knownTypes.Add(typeof(com.star.light.proto.player.LanguageMsg), 30);
			knownTypes.Add(typeof(com.star.light.proto.player.LoadMsg), 31);
			knownTypes.Add(typeof(com.star.light.proto.player.LoginReqMsg), 32);
			knownTypes.Add(typeof(com.star.light.proto.player.MailCommonMsg), 33);
			knownTypes.Add(typeof(com.star.light.proto.player.MailInfoListMsg), 34);
			knownTypes.Add(typeof(com.star.light.proto.player.MailInfoMsg), 35);
			knownTypes.Add(typeof(com.star.light.proto.player.NewbeeJoinPvpdMsg), 36);
			knownTypes.Add(typeof(com.star.light.proto.player.NoticeMsg), 37);
			knownTypes.Add(typeof(com.star.light.proto.player.PlayerCheckMsg), 38);
			knownTypes.Add(typeof(com.star.light.proto.player.PlayerDetailMsg), 39);
			knownTypes.Add(typeof(com.star.light.proto.player.PlayerMsg), 40);
			knownTypes.Add(typeof(com.star.light.proto.player.PropertyMsg), 41);
			knownTypes.Add(typeof(com.star.light.proto.player.PropOperatorMsg), 42);
			knownTypes.Add(typeof(com.star.light.proto.player.PvpOverMsg), 43);
			knownTypes.Add(typeof(com.star.light.proto.player.PvpRewardMsg), 44);
			knownTypes.Add(typeof(com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg), 45);
			knownTypes.Add(typeof(com.star.light.proto.player.SceneEntityMsg), 46);
			knownTypes.Add(typeof(com.star.light.proto.player.SceneMsg), 47);
			knownTypes.Add(typeof(com.star.light.proto.player.SetGuildMsg), 48);
			knownTypes.Add(typeof(com.star.light.proto.player.ShopCardListMsg), 49);
			knownTypes.Add(typeof(com.star.light.proto.player.ShopCardMsg), 50);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillInfoMsg), 51);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillLvUpMsg), 52);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillMsg), 53);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillTalentAttributeInfoMsg), 54);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillTalentAttributeListMsg), 55);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillTalentCommonMsg), 56);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillTalentInfoMsg), 57);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillTalentListMsg), 58);
			knownTypes.Add(typeof(com.star.light.proto.player.SkillUnlockMsg), 59);
			knownTypes.Add(typeof(com.star.light.proto.player.SpiritBufftMsg), 60);
			knownTypes.Add(typeof(com.star.light.proto.player.SynBattleTimeMsg), 61);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncBattleBuffMsg), 62);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncBattleCurrentInfoMsg), 63);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncBearHurtMsg), 64);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncBearHurtSkillMsg), 65);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncChangeAIMsg), 66);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncChangeCharSynCtrlMsg), 67);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncCharBuffListMsg), 68);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncCharInfoMsg), 69);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncCharKillMsg), 70);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncClientFirstHurtHPListMsg), 71);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncClientFirstHurtHPMsg), 72);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncCreatBuffMsg), 73);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncCreatSummonerMsg), 74);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncDropItemMsg), 75);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncFollowStateMsg), 76);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncHurtMsg), 77);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncHurtSkillMsg), 78);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncNetSpeedMsg), 79);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncNormalStateMsg), 80);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncOneDropItemMsg), 81);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncOneHitDataMsg), 82);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncPositionMsg), 83);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncRestoreMsg), 84);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncSkillSoulMsg), 85);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncSkillSpiritRemoveMsg), 86);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg), 87);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncUseSkillLinkMsg), 88);
			knownTypes.Add(typeof(com.star.light.proto.player.SyncWhoGetDropItemMsg), 89);
			// TOLAccelerateMsg and TolCommonMsg differ only in the case of their prefix but are
			// distinct types. The case-insensitive order sorts them by the letters after the
			// prefix, a before c.
			knownTypes.Add(typeof(com.star.light.proto.player.TOLAccelerateMsg), 90);
			knownTypes.Add(typeof(com.star.light.proto.player.TolCommonMsg), 91);
			knownTypes.Add(typeof(com.star.light.proto.player.UseCardActionMsg), 92);
			knownTypes.Add(typeof(com.star.light.proto.player.UseNivoseSkillCardActionMsg), 93);
			// This is the last entry, so the highest number is 94 and the count is 95. A type
			// appended here would take 95, while a type inserted mid-list would shift the number
			// of every type after it.
			knownTypes.Add(typeof(com.star.light.proto.player.UserCardMsg), 94);
		}
	}
}
