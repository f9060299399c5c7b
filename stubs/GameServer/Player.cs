// Stand-in for the game server: the accounts and players it keeps in memory for one run.
using System.Collections.Generic;
using com.star.light.proto.player;

namespace GameServer
{
	public class Account
	{
		public long Id;
		public string Token = "";
		public List<Player> Players = new List<Player>();
	}

	public class Player
	{
		public const int Groups = 3, Slots = 8;
		public long Id, AccountId;
		public string Name, FacebookId = "";
		public int TemplateId, Gold = 1000, Diamond = 100, Level = 1, Group, Novice, FbState, InvitesRewarded;
		public List<CardMsg> Cards = new List<CardMsg>();
		public List<BoxMsg> Boxes = new List<BoxMsg>();
		// The shop's card offers, none bought yet, each at its rarity's first price (t_s_config CardsTypeInitPrice).
		public List<ShopCardMsg> ShopCards = new List<ShopCardMsg> { new ShopCardMsg { shopCardId = 1, index = 0, cardTempId = 2, price = 20 },
			new ShopCardMsg { shopCardId = 2, index = 1, cardTempId = 1, price = 20000 } };
		public List<MailInfoMsg> Mails = new List<MailInfoMsg>();
		public HashSet<string> Invited = new HashSet<string>();

		// Cards 1 and 2, those t_s_card holds (in slots 1 and 2 of each group), two chests, a mail with 100 gold and one without.
		public Player(long id, long accountId, string name, int templateId, int now)
		{
			Id = id; AccountId = accountId; Name = name; TemplateId = templateId;
			for (int c = 1; c <= 2; c++)
			{
				int pos = c <= Slots ? c : 0;
				Cards.Add(new CardMsg { cardId = c, cardNum = 1, cardLvl = 1, cardPos = pos + "," + pos + "," + pos, createTime = now });
			}
			for (int b = 1; b <= 2; b++) Boxes.Add(new BoxMsg { boxId = id * 10 + b, boxType = b, cardPackId = b, index = b - 1 });
			var gift = new MailInfoMsg { mailId = id * 100 + 1, sendTime = now, mailTitle = "Welcome", mailBody = "A gift of gold." };
			gift.attachProp.Add(1);
			gift.attachCount.Add(100);
			Mails.Add(gift);
			Mails.Add(new MailInfoMsg { mailId = id * 100 + 2, sendTime = now, mailTitle = "Notice", mailBody = "Server stand-in." });
		}

		public CardMsg Card(int cardId) => Cards.Find(c => c.cardId == cardId);

		// CardMsg.cardPos holds the card's slot in each group, "g0,g1,g2"; 0 = not in that group.
		public static int Pos(CardMsg c, int group) => int.Parse(c.cardPos.Split(',')[group]);

		public static void SetPos(CardMsg c, int group, int pos)
		{
			var p = c.cardPos.Split(',');
			p[group] = pos.ToString();
			c.cardPos = string.Join(",", p);
		}

		public PlayerMsg ToMsg()
		{
			var m = new PlayerMsg { user_id = Id, nick_name = Name, templateId = TemplateId, gold = Gold, diamond = Diamond, state = 0, level = Level, exp = 0,
				noviceProcess = Novice, fightStrength = 0, score = 0, battleTimes = 0, arenaLvl = 1, currentCardGroup = Group, guildId = 0, facebookState = FbState };
			m.card.AddRange(Cards);
			return m;
		}
	}
}
