// Stand-in for the game server: the TCP request handler. Request code -> reply code + message:
//  20001 C_LOGIN_GATEWAY LoginReqMsg{player_id, key=token} -> 1 S_C_LOGIN_GATEWAY PlayerCheckMsg{result};
//        when true also 3 S_C_PLAYER_INFO PlayerMsg (full), 20 S_C_BOX_LIST BoxListMsg and 215 S_C_SHOP_CARD_INFO ShopCardListMsg
//  20007 C_SYNC_TIME (no body)    -> 130 S_C_SYNCHRONIZED_TIME PropertyMsg{param_1 unix s, param_2 unix ms}
//  5010 C_CARD_SHOW CardCmdMsg    -> 12 S_C_CARD_SHOW CardCmdMsg{cardCmdId, resutl, card=changed cards,
//        cardGroup}; cmd 5 deck group, 3 slot (swaps with the slot's card), 4 level up (cardLvl*100 gold)
//  5021 C_CHANGE_TEMPLATE_ID CardCmdMsg{cardId} -> 5021 PlayerMsg{templateId}
//  5018 C_START_BOX BoxMsg{boxId} -> 21 S_C_START_BOX_RS BoxMsg{rs, startTime}
//  5019 C_RECEIVE_BOX BoxMsg{boxId, isDiamond} -> 22 S_C_RECEIVE_BOX_RS BoxMsg{rs, cards}
//        (ready boxType hours after the start; before that isDiamond pays 1 diamond a minute left)
//  5011 C_CHAT ChatInfoMsg        -> 20009 S_C_GCHAT ChatInfoMsg (speaker filled; to all, PRIVATE: sender and toId;
//        a voice is kept under a new voiceId and sent without its bytes)
//  5173 C_CHAT_VOICE ChatInfoMsg{voiceId} -> 180 S_C_CHAT_VOICE ChatInfoMsg{voice}
//  5174 C_REQUEST_MAIL_LIST       -> 186 S_C_ANSWER_MAIL_LIST MailInfoListMsg
//  5175 C_VIEW_MAIL_INFO MailCommonMsg -> 188 S_C_ANSWER_MAIL MailInfoMsg (mailState 0 new, 1 read, 2 taken)
//  5176/5177/5178/5179 take all / delete all / take one / delete one -> 189 S_C_MAIL_RESULT
//        PropertyMsg{param_1 request code, param_2 mailId, param_4 mails done, param_5 any done}
//  9007 C_UPDATE_NOVICE PropertyMsg{param_1} -> 191 S_C_PLAYER_NOVICE PropertyMsg{param_1}
//  5033 C_GUILD (no body)         -> 204 S_C_GUILD GetAllGuildMsg (no guild here: the player is in none, none to join)
//  5185 C_FACEBOOK_CHECK -> 217, 5186 C_COMFIRM_FACEBOOK -> 222, 5187 C_INVITE -> 220,
//  5188 C_INVITE_REWARD -> 221, 5189 C_FACEBOOK_BIND_REWARD -> 5189: FacebookMsg{rs 1 ok, 0 no,
//        2 id bound to another player (5186 takes it over), state, inviteCount}
//  Gold, diamond or facebookState changes also send 193 S_C_SYN_PLAYER_PROFILE PlayerMsg{those fields}.
//  Header-only replies under the request's code: errorcode 1 unknown code, 2 bad checksum, 3 bad request.
using System;
using System.IO;
using com.star.light.proto.player;

namespace GameServer
{
	public class Handler
	{
		public const byte ErrUnknown = 1, ErrCheckSum = 2, ErrBad = 3;
		public static readonly com.Zaltatix.ProtobufSerializer Model = new com.Zaltatix.ProtobufSerializer();
		readonly Server server;

		public Handler(Server server) => this.server = server;

		static T In<T>(Frame f) => (T)Model.Deserialize(new MemoryStream(f.Body), null, typeof(T));

		public void Handle(Session s, Frame f)
		{
			if (s.Player == null) s.ClientId = f.ClientId;
			if (!f.CheckSumOk)
			{
				s.Send(f.Code, null, ErrCheckSum);
				return;
			}
			try
			{
				if (!Dispatch(s, f)) s.Send(f.Code, null, ErrUnknown);
			}
			catch (Exception e)
			{
				Console.WriteLine("request " + f.Code + ": " + e.Message);
				s.Send(f.Code, null, ErrBad);
			}
		}

		bool Dispatch(Session s, Frame f)
		{
			if (f.Code == NetType.C_LOGIN_GATEWAY)
			{
				GatewayLogin(s, In<LoginReqMsg>(f));
				return true;
			}
			if (f.Code == NetType.C_SYNC_TIME)
			{
				s.Send(NetType.S_C_SYNCHRONIZED_TIME, new PropertyMsg { param_1 = Server.Now, param_2 = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
				return true;
			}
			var p = s.Player ?? server.PlayerFor(f.ClientId);
			switch (f.Code)
			{
				case NetType.C_CARD_SHOW: Card(s, p, In<CardCmdMsg>(f)); break;
				case NetType.C_CHANGE_TEMPLATE_ID:
					var hero = In<CardCmdMsg>(f);
					if (p.Card(hero.cardId) == null) throw new ArgumentException("no card " + hero.cardId);
					p.TemplateId = hero.cardId;
					s.Send(f.Code, new PlayerMsg { user_id = p.Id, templateId = p.TemplateId });
					break;
				case NetType.C_START_BOX:
					long boxId = In<BoxMsg>(f).boxId;
					var box = p.Boxes.Find(b => b.boxId == boxId);
					bool ok = box != null && box.startTime == 0;
					if (ok) box.startTime = Server.Now;
					s.Send(NetType.S_C_START_BOX_RS, new BoxMsg { boxId = boxId, startTime = box?.startTime ?? 0, boxType = box?.boxType ?? 0, rs = ok });
					break;
				case NetType.C_RECEIVE_BOX: ReceiveBox(s, p, In<BoxMsg>(f)); break;
				case NetType.C_CHAT: Chat(s, p, In<ChatInfoMsg>(f)); break;
				case NetType.C_CHAT_VOICE:
					if (!server.Voices.TryGetValue(In<ChatInfoMsg>(f).voiceId, out var voice)) throw new ArgumentException("no voice");
					s.Send(NetType.S_C_CHAT_VOICE, voice);
					break;
				case NetType.C_REQUEST_MAIL_LIST:
					var list = new MailInfoListMsg();
					list.mailInfo.AddRange(p.Mails);
					s.Send(NetType.S_C_ANSWER_MAIL_LIST, list);
					break;
				case NetType.C_VIEW_MAIL_INFO:
					var mail = p.Mails.Find(m => m.mailId == In<MailCommonMsg>(f).mailId);
					if (mail == null) throw new ArgumentException("no mail");
					if (mail.mailState == 0) mail.mailState = 1;
					s.Send(NetType.S_C_ANSWER_MAIL, mail);
					break;
				case NetType.C_GET_ALL_MAIL_ATTACH:
				case NetType.C_DELETE_ALL_MAIL:
				case NetType.C_GET_ONE_MAIL_ATTACH:
				case NetType.C_DELETE_ONE_MAIL: Mail(s, p, f.Code, In<MailCommonMsg>(f).mailId); break;
				case NetType.C_UPDATE_NOVICE:
					p.Novice = (int)In<PropertyMsg>(f).param_1;
					s.Send(NetType.S_C_PLAYER_NOVICE, new PropertyMsg { param_1 = p.Novice });
					break;
				case NetType.C_GUILD: s.Send(NetType.S_C_GUILD, new GetAllGuildMsg()); break;
				case NetType.C_FACEBOOK_CHECK:
				case NetType.C_COMFIRM_FACEBOOK:
				case NetType.C_INVITE:
				case NetType.C_INVITE_REWARD:
				case NetType.C_FACEBOOK_BIND_REWARD: Facebook(s, p, f.Code, In<FacebookMsg>(f)); break;
				default: return false;
			}
			return true;
		}

		void GatewayLogin(Session s, LoginReqMsg m)
		{
			bool ok = server.Players.TryGetValue(m.player_id, out var p) && server.AccountsById.TryGetValue(p.AccountId, out var a) && a.Token != "" && a.Token == m.key;
			if (ok) s.Player = p;
			s.Send(NetType.S_C_LOGIN_GATEWAY, new PlayerCheckMsg { player_id = m.player_id, key = m.key, result = ok });
			if (!ok) return;
			s.Send(NetType.S_C_PLAYER_INFO, p.ToMsg());
			var boxes = new BoxListMsg();
			boxes.boxs.AddRange(p.Boxes);
			s.Send(NetType.S_C_BOX_LIST, boxes);
			var shop = new ShopCardListMsg();
			shop.shopCards.AddRange(p.ShopCards);
			s.Send(NetType.S_C_SHOP_CARD_INFO, shop);
		}

		static void Profile(Session s, Player p) =>
			s.Send(NetType.S_C_SYN_PLAYER_PROFILE, new PlayerMsg { user_id = p.Id, gold = p.Gold, diamond = p.Diamond, facebookState = p.FbState });

		void Card(Session s, Player p, CardCmdMsg m)
		{
			var r = new CardCmdMsg { cardCmdId = m.cardCmdId, cardId = m.cardId, targetCardId = m.targetCardId, cardPos = m.cardPos };
			var card = p.Card(m.cardId);
			if (m.cardCmdId == 5 && (r.resutl = m.cardGroup >= 0 && m.cardGroup < Player.Groups)) p.Group = m.cardGroup;
			else if (m.cardCmdId == 3 && (r.resutl = card != null && m.cardPos >= 1 && m.cardPos <= Player.Slots))
			{
				int old = Player.Pos(card, p.Group);
				foreach (var c in p.Cards)
					if (c != card && Player.Pos(c, p.Group) == m.cardPos)
					{
						Player.SetPos(c, p.Group, old);
						r.card.Add(c);
					}
				Player.SetPos(card, p.Group, m.cardPos);
				r.card.Add(card);
			}
			else if (m.cardCmdId == 4 && (r.resutl = card != null && p.Gold >= card.cardLvl * 100))
			{
				p.Gold -= card.cardLvl * 100;
				r.cardlvl = ++card.cardLvl;
				r.card.Add(card);
			}
			else if (m.cardCmdId != 3 && m.cardCmdId != 4 && m.cardCmdId != 5) throw new ArgumentException("card command " + m.cardCmdId);
			r.cardGroup = p.Group;
			s.Send(NetType.S_C_CARD_SHOW, r);
			if (m.cardCmdId == 4 && r.resutl) Profile(s, p);
		}

		void ReceiveBox(Session s, Player p, BoxMsg m)
		{
			var box = p.Boxes.Find(b => b.boxId == m.boxId);
			var r = new BoxMsg { boxId = m.boxId, isDiamond = m.isDiamond };
			int left = box == null ? 0 : (box.startTime == 0 ? Server.Now : box.startTime) + box.boxType * 3600 - Server.Now;
			int cost = left <= 0 ? 0 : (left + 59) / 60;
			if (box != null && (cost == 0 || m.isDiamond && p.Diamond >= cost))
			{
				p.Diamond -= cost;
				p.Boxes.Remove(box);
				int cardId = (int)(box.boxId % 2) + 1, add = box.boxType * 5; // card 2 or 1, those t_s_card holds
				var card = p.Card(cardId);
				if (card == null) p.Cards.Add(card = new CardMsg { cardId = cardId, cardLvl = 1, cardPos = "0,0,0", createTime = Server.Now });
				card.cardNum += add;
				r.cards.Add(new CardMsg { cardId = cardId, cardNum = card.cardNum, cardLvl = card.cardLvl, cardPos = card.cardPos, addNum = add });
				r.rs = true;
				r.cardPackId = box.cardPackId;
				r.boxType = box.boxType;
			}
			s.Send(NetType.S_C_RECEIVE_BOX_RS, r);
			if (r.rs && cost > 0) Profile(s, p);
		}

		void Chat(Session s, Player p, ChatInfoMsg m)
		{
			m.speakerId = p.Id;
			m.speakerName = p.Name;
			m.sendTime = Server.Now;
			if (m.voice != null && m.voice.Length > 0)
			{
				m.voiceId = server.Voices.Count + 1;
				server.Voices[m.voiceId] = new ChatInfoMsg { voiceId = m.voiceId, voice = m.voice, timeLeng = m.timeLeng, chatType = m.chatType, speakerId = p.Id, speakerName = p.Name };
				m.voice = null;
			}
			foreach (var t in server.Sessions)
				if (t == s || t.Player != null && (m.chatType != ChatInfoMsg.ChatType.PRIVATE || t.Player.Id == m.toId))
					t.Send(NetType.S_C_GCHAT, m);
		}

		static bool Pending(MailInfoMsg m) => m.attachProp.Count > 0 && m.mailState != 2;

		// Attachment prop 1 is gold, 2 diamond; a mail with attachments left is not deleted.
		void Mail(Session s, Player p, short code, long mailId)
		{
			bool one = code == NetType.C_GET_ONE_MAIL_ATTACH || code == NetType.C_DELETE_ONE_MAIL;
			bool take = code == NetType.C_GET_ALL_MAIL_ATTACH || code == NetType.C_GET_ONE_MAIL_ATTACH;
			var r = new PropertyMsg { param_1 = code, param_2 = one ? mailId : 0 };
			foreach (var m in p.Mails.FindAll(x => !one || x.mailId == mailId))
			{
				if (take && Pending(m))
				{
					for (int i = 0; i < m.attachProp.Count; i++)
					{
						if (m.attachProp[i] == 1) p.Gold += m.attachCount[i];
						if (m.attachProp[i] == 2) p.Diamond += m.attachCount[i];
					}
					m.mailState = 2;
					r.param_4.Add(m.mailId);
				}
				else if (!take && !Pending(m))
				{
					p.Mails.Remove(m);
					r.param_4.Add(m.mailId);
				}
			}
			r.param_5 = r.param_4.Count > 0;
			s.Send(NetType.S_C_MAIL_RESULT, r);
			if (take && r.param_5) Profile(s, p);
		}

		void Facebook(Session s, Player p, short code, FacebookMsg m)
		{
			var r = new FacebookMsg { facebookId = m.facebookId, inviteId = m.inviteId };
			int gold = p.Gold, diamond = p.Diamond, state = p.FbState;
			short reply = code;
			if (code == NetType.C_FACEBOOK_CHECK || code == NetType.C_COMFIRM_FACEBOOK)
			{
				reply = code == NetType.C_FACEBOOK_CHECK ? NetType.S_C_FACEBOOK_CHECK_RS : NetType.S_C_COMFIRM_FACEBOOK_RS;
				server.FacebookOwners.TryGetValue(m.facebookId, out long ownerId);
				var owner = ownerId != 0 && ownerId != p.Id ? server.Players[ownerId] : null;
				if (m.facebookId == "") r.rs = 0;
				else if (owner != null && code == NetType.C_FACEBOOK_CHECK)
				{
					r.rs = 2;
					r.nick_name = owner.Name;
					r.level = owner.Level;
				}
				else
				{
					if (owner != null)
					{
						owner.FacebookId = "";
						owner.FbState = 0;
					}
					server.FacebookOwners.Remove(p.FacebookId);
					p.FacebookId = m.facebookId;
					server.FacebookOwners[m.facebookId] = p.Id;
					if (p.FbState == 0) p.FbState = 1;
					r.rs = 1;
				}
			}
			else if (code == NetType.C_INVITE)
			{
				reply = NetType.S_C_INVITE_RS;
				int before = p.Invited.Count;
				p.Invited.UnionWith(m.inviteId.Split(',', StringSplitOptions.RemoveEmptyEntries));
				r.rs = p.Invited.Count > before ? 1 : 0;
			}
			else if (code == NetType.C_INVITE_REWARD)
			{
				reply = NetType.S_C_INVITE_REWARD_RS;
				r.rs = p.Invited.Count > p.InvitesRewarded ? 1 : 0;
				p.Gold += (p.Invited.Count - p.InvitesRewarded) * 100;
				p.InvitesRewarded = p.Invited.Count;
			}
			else if (p.FbState == 1)
			{
				p.FbState = 2;
				p.Diamond += 50;
				r.rs = 1;
			}
			r.state = p.FbState;
			r.inviteCount = p.Invited.Count;
			s.Send(reply, r);
			if (gold != p.Gold || diamond != p.Diamond || state != p.FbState) Profile(s, p);
		}
	}
}
