// Writes the 20 config tables that CfgData loads: for each, a BinaryFormatter stream of
// Dictionary<int, object> holding t_s_* rows, LZMA-packed as 5 property bytes, the unpacked size
// (8 bytes, little-endian), then the raw LZMA data.
// Run from the repo root: dotnet run --project tests/TableMaker [-- <PlatformAssets/<folder>/ dir>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using SharpCompress.Compressors.LZMA;

/// <summary>
/// Main sets the static root before its first Write, and every Write joins its file name onto that
/// root, so any new table must be written from Main after the root line.
/// </summary>
static class TableMaker
{
	/// <summary>
	/// Output folder shared by Main and Write: Main sets it once, and Write combines it with each
	/// table's file name. The default is relative, so it resolves against the current working
	/// directory.
	/// </summary>
	static string root;

	/// <summary>
	/// Twenty Write calls run in order, one file each. An exception in any of them ends the run,
	/// which keeps the files already written and skips the rest.
	/// </summary>
	static void Main(string[] args)
	{
		// Only the first argument is read; any further ones are ignored.
		root = args.Length > 0 ? args[0] : "res/StreamingAssets/PlatformAssets/iOS/";

		// Values are text that callers parse; the lists are per card rarity 1..4.
		Write(CfgEnumKey.t_s_config, x => x.Id,
			Config(1, "BuyCardsNumLimit", "20,10,5,1", "Shop"),
			Config(2, "CardsExtraNumLimit", "50,40,30,20", "Card"),
			Config(3, "CardsTypeInitPrice", "20,200,2000,20000", "Shop"),
			Config(4, "CardsTypePriceAddRate", "1.2,1.3,1.4,1.5", "Shop"),
			Config(5, "CardsTypePriceAddNum", "5,5,3,1", "Shop"),
			Config(6, "ChatMaximumRecordingTime", "15000", "Chat"),
			Config(7, "PlayerMaxLevel", "10", "Player"),
			// Guild donations: per rarity, cards a request may take, cards one member may give to it,
			// the giver's gold and exp per card; cards a member may give a day per arena level; the
			// seconds between two requests of one player.
			Config(8, "GuildDonateMaxNum", "40,8,2,1", "Guild"),
			Config(9, "GuildDonateOnceNum", "8,2,1,1", "Guild"),
			Config(10, "GuildDonateGold", "5,50,500,5000", "Guild"),
			Config(11, "GuildDonateExp", "1,10,100,1000", "Guild"),
			Config(12, "GuildDonateTotalNum", "60,80", "Guild"),
			Config(13, "GuildDonateIntervalTime", "28800", "Guild"));

		// Exp of each player level's row: 0, 100, 250, 450, ...
		Write(CfgEnumKey.t_s_upgrade, x => x.Level, Enumerable.Range(1, 10).Select(lv =>
			new t_s_upgrade { UpgradeID = lv, Level = lv, Exp = 25 * (lv - 1) * (lv + 2) }).ToArray());

		// A hero (model 1) and a monster (model 2), at card levels 1..3.
		Write(CfgEnumKey.t_s_character, x => x.CharId, Enumerable.Range(1, 3).SelectMany(lv => new[] {
			new t_s_character { CharId = 1000 + lv, CharModelID = 1, Level = lv, Live = 1200 + 125 * (lv - 1), Attack = 120 + 12 * (lv - 1), Dps = 96 + 10 * (lv - 1), name = "hero_001" },
			new t_s_character { CharId = 2000 + lv, CharModelID = 2, Level = lv, Live = 400 + 40 * (lv - 1), Attack = 40 + 4 * (lv - 1), Dps = 32 + 3 * (lv - 1), name = "mst_001" },
		}).ToArray());

		// CharType 0 loads Character/<ResObj>.txt, 1 loads Monster/<ResObj>.txt; the team-coloured hero
		// loads its <ResObj>_red descriptor in any camp but the player's.
		Write(CfgEnumKey.t_s_charModel, x => x.charModelID,
			Model(1, "hero_001", 0, new[] { 20101, 20102 }, speed: 4f, radius: 0.5f, bodySize: 2, ai: "ai_hero", attackTime: 1000, attPriority: 1, teamColor: 1),
			Model(2, "mst_001", 1, new[] { 20201 }, speed: 3f, radius: 0.4f, bodySize: 1, ai: "ai_monster", attackTime: 1200, attPriority: 2));

		// Skill ids tie several tables together: 20101 and 20102 are the hero model's SkillIdList
		// and 20201 the monster's. Under the systemmessage rule, 20101, 20102 and 20201 read
		// messages 101, 102 and 201. War Cry's buff 1 is the buffData row with buffId 1.
		Write(CfgEnumKey.t_s_skill, x => x.SkillID,
			Skill(20101, "Slash", "hero_001", "Attack_01", normal: 1, cd: 1000, distance: 2f, attack: 100, weight: 10, anger: 5, buff: 0),
			Skill(20102, "War Cry", "hero_001", "Skill_01", normal: 0, cd: 8000, distance: 3f, attack: 60, weight: 5, anger: 0, buff: 1),
			Skill(20201, "Bite", "mst_001", "Attack_01", normal: 1, cd: 1200, distance: 1.5f, attack: 40, weight: 10, anger: 0, buff: 0));

		// War Cry: caster only, attack +15% (per ten thousand) for 5000 ms; -1 leaves speed and scale alone.
		Write(CfgEnumKey.t_s_buffData, x => x.buffId,
			new t_s_buffData { buffId = 1, buffName = "War Cry", BuffTargetType = 0, BuffIcon = "buff_001", type = 1, info = "Attack +15%", icon = 1,
				EffectId = 1, soundId = 1, buffCategory = 1, TriggerRatio = 10000, liftTime = 5000, interval = 0,
				movePoint = -1, AttackSpeed = -1, bodyScale = -1, AttackPer = 1500 },
			// Poison: attack -20% and 50 HP lost every 1000 ms, for 3000 ms; no effect or sound.
			new t_s_buffData { buffId = 2, buffName = "Poison", BuffTargetType = 1, BuffIcon = "buff_002", type = 2, info = "Attack -20%, -50 HP a second", icon = 2,
				buffCategory = 2, TriggerRatio = 10000, liftTime = 3000, interval = 1000, hpValue = -50,
				movePoint = -1, AttackSpeed = -1, bodyScale = -1, AttackPer = -2000 });
		// EffectId 1 is the effect War Cry's buff row names; Poison's EffectId is left at 0, and
		// no row here has that key.
		Write(CfgEnumKey.t_s_hitEffectData, x => x.EffectId,
			new t_s_hitEffectData { EffectId = 1, EffectUrl = "buff_attack_s", EffectUrlMedium = "buff_attack_m", EffectUrlBig = "buff_attack_b", BindBone = "", EffSize = 1f, LifeTime = 5f });
		// soundId 1 is the sound War Cry's buff row names.
		Write(CfgEnumKey.t_s_hitSoundData, x => x.soundId,
			new t_s_hitSoundData { soundId = 1, Url = "buff_attack", Vol = 1f, SoundStartTime = 0f });

		// Card 1 is the hero (CardType 0), card 2 the monster as a soldier card; each card's
		// level lv is the cardLevel row cardLevelID + lv - 1.
		Write(CfgEnumKey.t_s_card, x => x.CardID,
			Card(1, "hero_001", type: 0, rarity: 4, levelId: 101, count: 1, cost: 0),
			Card(2, "mst_001", type: 1, rarity: 1, levelId: 201, count: 3, cost: 3));
		// Two rows for each level lv from 1 to 3. Card 1 (levelId 101) reads rows 101 to 103, card
		// 2 (levelId 201) reads rows 201 to 203. For example, card 2 at level 2 reads row 202,
		// which has Cards 20, coins 200 and charDataId 2002, the monster's level-2 character row.
		Write(CfgEnumKey.t_s_cardLevel, x => x.cardLevelID, Enumerable.Range(1, 3).SelectMany(lv => new[] {
			new t_s_cardLevel { cardLevelID = 100 + lv, charDataId = 1000 + lv, Cards = 2 * lv, coins = 1000 * lv, ExpGet = 50 * lv, CardRarity = 4 },
			new t_s_cardLevel { cardLevelID = 200 + lv, charDataId = 2000 + lv, Cards = 10 * lv, coins = 100 * lv, ExpGet = 5 * lv, CardRarity = 1 },
		}).ToArray());

		// In each pack the four chances add up to 10000: 100 + 900 + 2000 + 7000 for pack 1, and
		// 300 + 1700 + 3000 + 5000 for pack 2. Gold and Gem are one-element arrays.
		Write(CfgEnumKey.t_s_cardPack, x => x.CardPackId,
			new t_s_cardPack { CardPackId = 1, PackType = 1, Quality = 1, Area = 1, Name = 3201, Image = "pack_001", CardEffect = "", Gold = new[] { 100 }, Gem = new[] { 10 },
				CardTypeNum = 2, CardsNum = 5, PinkChance = 100, YellowChance = 900, PurpleChance = 2000, WhiteChance = 7000, GuidePackReward = "", RandomPurpleCard = "" },
			new t_s_cardPack { CardPackId = 2, PackType = 1, Quality = 2, Area = 1, Name = 3202, Image = "pack_002", CardEffect = "", Gold = new[] { 500 }, Gem = new[] { 50 },
				CardTypeNum = 2, CardsNum = 10, MinYellowCardNum = 1, MinYellowCard = 1, PinkChance = 300, YellowChance = 1700, PurpleChance = 3000, WhiteChance = 5000, GuidePackReward = "", RandomPurpleCard = "" });

		// Type: 1 gold, 2 card pack (GoodsParameter = CardPackId), 3 diamond pack (= DiamondPackId).
		Write(CfgEnumKey.t_s_shop, x => x.Id,
			new t_s_shop { Id = 1, GoodsName = 3301, Type = 1, Quantity = 1000, ArenaLevel = 1, ImageResource = "shop_gold", DiamondCost = 50 },
			new t_s_shop { Id = 2, GoodsName = 3302, Type = 2, GoodsParameter = 1, Quantity = 1, ArenaLevel = 1, ImageResource = "pack_001", DiamondCost = 100 },
			new t_s_shop { Id = 3, GoodsName = 3303, Type = 3, GoodsParameter = 1, Quantity = 1, ArenaLevel = 1, ImageResource = "shop_diamond" });
		// DiamondPackId 1 is the pack that shop row 3 names through its GoodsParameter.
		Write(CfgEnumKey.t_s_recharge, x => x.DiamondPackId,
			new t_s_recharge { DiamondPackId = 1, id = "diamond60", DiamondPackName = "60 Diamonds", DiamondNum = 60, DiamondPackPrice = 0.99f, CurrencySign = 3401 },
			new t_s_recharge { DiamondPackId = 2, id = "diamond330", DiamondPackName = "330 Diamonds", DiamondNum = 330, DiamondPackPrice = 4.99f, CurrencySign = 3401 });

		// The two point ranges, 0 to 399 and 400 to 799, meet with no gap. Each ArenaMinPoint
		// equals its PointLowerLimit. The two arena levels match the two entries of
		// GuildDonateTotalNum.
		Write(CfgEnumKey.t_s_arena, x => x.ArenaId,
			new t_s_arena { ArenaId = 1, ArenaLevel = 1, ArenaName = 3501, ArenaMinPoint = 0, ArenaPoint = 0, SceneResourse = "arena_001", ImageResourse = "arena_001", ArenaIcon = "arena_icon_001",
				PointLowerLimit = 0, PointUpperLimit = 399, PointRate = "30,-10", PointRateGrade = "", RefrianCardNum = "" },
			new t_s_arena { ArenaId = 2, ArenaLevel = 2, ArenaName = 3502, ArenaMinPoint = 400, ArenaPoint = 400, SceneResourse = "arena_002", ImageResourse = "arena_002", ArenaIcon = "arena_icon_002",
				PointLowerLimit = 400, PointUpperLimit = 799, PointRate = "30,-15", PointRateGrade = "", RefrianCardNum = "" });

		// Two rows in each Category, keyed by Id 1 to 4.
		Write(CfgEnumKey.t_s_randomname, x => x.Id,
			new t_s_randomname { Id = 1, Category = 1, Content = "Brave" }, new t_s_randomname { Id = 2, Category = 1, Content = "Swift" },
			new t_s_randomname { Id = 3, Category = 2, Content = "Fox" }, new t_s_randomname { Id = 4, Category = 2, Content = "Owl" });
		Write(CfgEnumKey.t_s_loadingmessage, x => x.LoadingMessageID,
			new t_s_loadingmessage { LoadingMessageID = 1, Info = 3601 }, new t_s_loadingmessage { LoadingMessageID = 2, Info = 3602 });
		// Skill texts: skill id 20000 + n reads message n.
		Write(CfgEnumKey.t_s_systemmessage, x => x.MessageID,
			new t_s_systemmessage { MessageID = 101, Info = 3701, position = "center", SubordinateModule = "Skill" },
			new t_s_systemmessage { MessageID = 102, Info = 3702, position = "center", SubordinateModule = "Skill" },
			new t_s_systemmessage { MessageID = 201, Info = 3703, position = "center", SubordinateModule = "Skill" });
		Write(CfgEnumKey.t_s_cardsMessage, x => x.CardMessageID,
			new t_s_cardsMessage { CardMessageID = 1, Name = 3801, Unit = 0, Icon = "msg_hp" }, new t_s_cardsMessage { CardMessageID = 2, Name = 3802, Unit = 1, Icon = "msg_attack" });
		// Step 1's NextGudie points at GuideID 2. Step 2's NextGudie is 0, which matches no row
		// here.
		Write(CfgEnumKey.t_s_beginnerguidestep, x => x.GuideID,
			new t_s_beginnerguidestep { GuideID = 1, StepID = 1, GuideName = "first_battle", NextGudie = 2, CombatStats = "", IsBattleGuide = 1, GuideSound = "", actType = 1,
				WndName = "BattleUI", UIPart = "CardSlot1", actParam = "", DelayTime = 0.5f },
			new t_s_beginnerguidestep { GuideID = 2, StepID = 2, GuideName = "first_battle", NextGudie = 0, CombatStats = "", IsBattleGuide = 1, GuideSound = "", actType = 2,
				WndName = "BattleUI", UIPart = "SkillButton1", actParam = "", DelayTime = 0.5f });
		// Only skills 20101 and 20102 have rows; 20201 has none. The second row leaves Mes2 at its
		// default.
		Write(CfgEnumKey.t_s_skillmessage, x => x.SkillMesID,
			new t_s_skillmessage { SkillMesID = 20101, Mes0 = 100, Mes1 = 10, Mes2 = 2 }, new t_s_skillmessage { SkillMesID = 20102, Mes0 = 15, Mes1 = 5 });
	}

	/// <summary>
	/// Description repeats the config name. Each value stays as the text given in Main.
	/// </summary>
	static t_s_config Config(int id, string name, string value, string module) =>
		new t_s_config { Id = id, ConfigName = name, ConfigValue = value, Description = name, SubordinateModule = module };

	/// <summary>
	/// ShowModelName, ResObj, modelName and MonsterName all take the same name, and Icon is "icon_"
	/// plus that name. teamColor defaults to 0, so only the hero, which passes 1, is team-coloured.
	/// </summary>
	static t_s_charModel Model(int id, string name, int charType, int[] skills, float speed, float radius, int bodySize, string ai, int attackTime, int attPriority, int teamColor = 0) =>
		new t_s_charModel { charModelID = id, ShowModelName = name, ResObj = name, modelName = name, FlyModelName = new string[0], CharType = charType, Scale = 1f,
			MonsterName = name, Icon = "icon_" + name, Speed = speed, FindPath = 1, LiveGroove = 1, HealthBar = 1, BodySize = bodySize, ModelRadius = radius,
			SkillIdList = skills, aiModel = ai, teamColor = teamColor, attackTime = attackTime, isHatred = 1, attPriorityType = attPriority, attMonsterType = 1,
			patorlingViewRadius = 6f, patorlingViewAngle = 120f, charWarningViewRadius = 8f, warningViewRadius = 8f, traceDistance = 12f, Message = "",
			SumDicRange = 5, SumDicRangeEf = "XuanZe01", SumDicRangeEf_Fail = "XuanZe03", SumRangeEf = "XuanZe02", SumRangeEf_Fail = "XuanZe04" };

	// SkillType 1 is a plain skill; rates are per ten thousand.
	static t_s_skill Skill(int id, string name, string model, string label, int normal, int cd, float distance, int attack, int weight, int anger, int buff) =>
		new t_s_skill { SkillID = id, SkillName = name, SkillWeight = weight, SkillIconID = "skill_" + id, modelName = model, ActionLabel = label, Job = 1, skillCD = cd, SkillType = 1,
			SkillDicRangeEf = "XuanZe01", SkillDicRangeEf_Fail = "XuanZe03", SkillRangeEf = "XuanZe02", SkillRangeEf_Fail = "XuanZe04",
			isNormalAtk = normal, isOneTargetAtk = normal, isFaceToTargetAtk = 1, SkillDistance = distance, totalHit = 1, SkillTime = 800,
			AttackNum = attack, AttackNumAdded = attack / 10, AttackNumDBAdd = 2, HeroAtkRate = 10000, TownAtkRate = 10000, Hatred = 10,
			HitPowerData = "1", HitCountData = "1", summonMonstersId = new int[0], BuffId = buff, UnlockLevel = 1, AngerNum = anger };

	/// <summary>
	/// Text ids come from the card id: Info is 3000 + id and CardDes is 3100 + id. icon is "card_"
	/// plus the model name, so card 2 gets "card_mst_001". cardLevelLim 3 matches the three
	/// cardLevel rows each card has.
	/// </summary>
	static t_s_card Card(int id, string model, int type, int rarity, int levelId, int count, int cost) =>
		new t_s_card { CardID = id, Info = 3000 + id, icon = "card_" + model, FxRes = "", count = count, localXy = "0,0", DeployTime = 1000, cost = cost,
			Rarity = rarity, cardLevelLim = 3, cardLevelID = levelId, CardUnlocked = 1, CardType = type, CardMesSkillID = "", CardMessage = "", CardMessageAdd = "",
			CardMessageExtra = "", CardIncreMessage = "", CardIncreMessageAdd = "", CardIncreMessageExtra = "", RefrainCardID = new int[0], CardSpecial = new int[0], CardDes = 3100 + id };

	/// <summary>
	/// Builds one table file: the key function picks each row's dictionary key, then the map is
	/// serialized, LZMA-packed and written under root.
	/// </summary>
	static void Write<T>(string file, Func<T, int> key, params T[] rows)
	{
		// ToDictionary throws on a repeated key, so two rows that share a key stop the run before
		// this table's file is created. Rows are boxed to object so the stream holds a
		// Dictionary<int, object>.
		Dictionary<int, object> map = rows.ToDictionary(key, r => (object)r);
		// The whole map is serialized into memory first, because its full length is needed for the
		// header written after the properties.
		MemoryStream raw = new MemoryStream();
		new BinaryFormatter().Serialize(raw, map);
		MemoryStream packed = new MemoryStream();
		byte[] properties;
		// The second argument sets a 65536-byte dictionary. Passing false to Create selects plain
		// LZMA rather than LZMA2, and plain LZMA has the 5 property bytes that the header begins
		// with.
		using (LzmaStream lzma = LzmaStream.Create(new LzmaEncoderProperties(false, 1 << 16), false, packed))
		{
			// The cast to int limits one table to under 2 GB unpacked.
			lzma.Write(raw.ToArray(), 0, (int)raw.Length);
			// Properties are read before the using block ends. Disposing the stream flushes the
			// last compressed bytes into packed, so packed is only complete after this block.
			properties = lzma.Properties;
		}
		string path = Path.Combine(root, file);
		// CreateDirectory does nothing if the folder already exists, so writing into an existing
		// tree is fine.
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		// File.Create replaces any earlier file at this path.
		using (BinaryWriter f = new BinaryWriter(File.Create(path)))
		{
			// Exactly the first 5 property bytes go out, which fixes the offset where the size
			// field starts.
			f.Write(properties, 0, 5);
			f.Write(raw.Length); // 8 bytes, little-endian
			// ToArray copies only the written bytes, not the stream's spare capacity.
			f.Write(packed.ToArray());
		}
		// Reports each file with its row count and unpacked size, so a table can be checked
		// against its count in Main.
		Console.WriteLine(path + ": " + rows.Length + " rows, " + raw.Length + " bytes unpacked");
	}
}
