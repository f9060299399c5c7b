/*
 * Exercises the client's data classes with the tables that TablesTests.StartGame loads and with
 * hand-built server messages: user level and exp, shop and store prices, guilds, chat, mail, the
 * novice guide, voice recording, timed activities, and one behaviour task in a live battle. Many
 * tests set shared statics such as ClientData.system.systemtime or the ClientData user before
 * acting, and drive frame-based code with PlayerLoop.Step. Tests that plug samples into Microphone
 * unplug them in finally, so a failed assertion doesn't leave them feeding later tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Client;
using com.star.light.proto.player;
using Engine;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, which these tests need because they
    /// share static client state such as ClientData.
    /// </summary>
    [Collection("Player")]
    public class DataTests
    {
        [Fact]
        public void UserDataTakesThePlayerMsgAndRaisesLevelAndExpEventsAndHeroDataReadsTheTables()
        {
            TablesTests.StartGame();
            var user = new UserData();
            var events = new List<(string, object)>();
            foreach (string type in new[] { UserData.USER_DATA_INIT, UserData.PLAYER_LEVEL_UP, UserData.PLAYER_EXP_CHANGE })
                user.addEventListener(type, e => events.Add((e.type, e.data)));

            user.initData(new PlayerMsg { user_id = 7, nick_name = "Ann", templateId = 1, gold = 300, diamond = 20, level = 1, exp = 60 });
            user.changeData(new PlayerMsg { level = 2, exp = 130, gold = 250 });

            Assert.Equal((2, 130, 250, 20), (user.userInfoData.level, user.userInfoData.exp, user.userInfoData.gold, user.userInfoData.diamond));
            // Worked payloads: init gives null, exp going from 60 to 130 gives 70, and level going
            // from 1 to 2 gives 1, raised after the exp event.
            Assert.Equal(new (string, object)[] { (UserData.USER_DATA_INIT, null), (UserData.PLAYER_EXP_CHANGE, 70), (UserData.PLAYER_LEVEL_UP, 1) }, events);
            Assert.Equal((100, 2700, 10), (user.getMaxExp(1), user.getMaxExp(10), user.getMaxLevel()));

            // HeroData is expected to read the shared ClientData user, not the local one built
            // above, so the template is set on that user.
            ClientData.userData.userInfoData.templateId = 1;
            HeroInfoData hero = new HeroData().userHero;
            Assert.Equal((1, 1001, 1, "A hero of the realm"), (hero.cardID, hero.charID, hero.modelID, hero.heroName));
            Assert.Equal(new[] { (20102, "War Cry", "Raises attack for a while.") }, hero.skill.Select(s => (s.skillID, s.skillName, s.skillInfo)));
        }

        [Fact]
        public void ShopListsTheTableGoodsAndTheServersCardsAndRechargeIsAnsweredUnpaid()
        {
            TablesTests.StartGame();
            UserInfoData me = ClientData.userData.userInfoData;
            (me.arenaLv, me.gold, me.diamond) = (1, 25, 30);
            var shop = new ShopData();
            // The card's price comes from getCardPrice(1, 2), which the test later expects to be
            // 29.
            shop.initCardGoods(new ShopCardListMsg { shopCards = { new ShopCardMsg { shopCardId = 11, cardTempId = 2, count = 2, price = shop.getCardPrice(1, 2) } } });

            Assert.Equal(new long[] { 1 }, shop.getGoldGoods().Select(g => g.goodsId));
            Assert.Equal("pack_001", shop.getCardPackGoods().Single().goodsIcon);
            GoodsItemData pack = shop.getDiamondPackGoods().Single();
            Assert.Equal(("0.99", 60), (pack.cost, pack.goodsNum));
            // The store's price list for the recharge ids that ProductInfo asks it about.
            ProductInfo.Init();
            // Adds one entry per recharge id: keys a|b would give
            // a_$0.89_USD_890000_b_$0.89_USD_890000.
            ProductInfo.SetProductInfo(string.Join("_", ProductInfo.keys.Split('|').Select(id => id + "_$0.89_USD_890000")));
            // With sdkLogin 1 the pack reports the store's $ and 0.89 in place of the table's
            // 0.99. The flag goes back to 0 at once so later reads and tests see table prices.
            GameConfig.sdkLogin = 1;
            (string, string) store = (pack.currency, pack.cost);
            GameConfig.sdkLogin = 0;
            Assert.Equal(("$", "0.89"), store);
            GoodsItemData card = shop.getCardGoods().Single();
            Assert.Equal((20, 24, "29", 18), (shop.getCardPrice(1, 0), shop.getCardPrice(1, 1), card.cost, card.goodsNum));
            // The 29-gold card is out of reach at 25 gold and buyable at exactly 29, while the
            // gold goods stay out of reach.
            Assert.False(card.isCostCanBuy);
            me.gold = 29;
            Assert.True(card.isCostCanBuy);
            Assert.False(shop.getGoldGoods()[0].isCostCanBuy);

            int inits = AndroidSdk.payInitCount;
            // Recharge starts the payment once and remembers id 2, but with nothing paid the
            // diamonds stay at 30.
            shop.Recharge(2);
            Assert.Equal((inits + 1, 2, 30), (AndroidSdk.payInitCount, SDKManager.Instance().lastPayRechargeID, me.diamond));
        }

        static GuildMemberMsg Member(long id, string name) => new GuildMemberMsg { userId = id, name = name, rewardCup = 100 };

        [Fact]
        public void GuildDataTakesTheGuildMessagesSearchesOnceIn3SecondsAndDonationWaits24Hours()
        {
            var guilds = new GuildData();
            // User id 7 makes Ann this player, so her member entry and her donation count as the
            // player's own.
            ClientData.system.userId = 7;
            ClientData.system.systemtime = 100000;
            guilds.initData(new GuildAndMemberMsg
            {
                guild = new GuildMsg { id = 5, name = "Owls", rewardCup = 900 },
                member = { Member(7, "Ann"), Member(8, "Bob") },
                denote = { new GuildDenoteMsg { userId = 7, cardId = 2, maxNum = 40, deadlineTime = 99000 } },
                challege = { new GuildChallegeMsg { userId = 8, startTime = 99990, context = "1v1?" } },
            });
            // The all-guilds message fills the recommendations, expected as guild 2 (30 reward
            // cups) ahead of guild 1 (10).
            guilds.initData(new GetAllGuildMsg { guild = { new GuildMsg { id = 1, rewardCup = 10 }, new GuildMsg { id = 2, rewardCup = 30 } } });

            GuildInfoItemData mine = guilds.myGuild;
            Assert.Equal(("Owls", 2, "Ann"), (mine.guildName, mine.curMembeCount, mine.getMyMemberData().name));
            Assert.Equal((true, 99000, "Ann"), (mine.hasMyDonate, mine.myDonateSendTime, mine.guildDonateList.Single().userName));
            // lastTime is the challenge's age: 100000 - 99990 = 10 seconds.
            Assert.Equal(("Bob", 10), (mine.guildChallegeList.Single().userName, mine.guildChallegeList.Single().lastTime));
            Assert.Equal(new long[] { 2, 1 }, guilds.recommendGuilds.Select(g => g.guildId));
            Assert.Same(mine, guilds.getGuildItemData(5));

            // Search is allowed at 100000, refused two seconds later, and allowed again three
            // seconds after.
            Assert.True(guilds.isCanSearch);
            ClientData.system.systemtime = 100002;
            Assert.False(guilds.isCanSearch);
            ClientData.system.systemtime = 100003;
            Assert.True(guilds.isCanSearch);

            UserInfoData me = ClientData.userData.userInfoData;
            // Worked: writing 14003 reads back 400, which is 14003 + 86400 (24 hours) - 100003
            // seconds left to wait. Writing 0 reads back 0.
            me.denoteTime = 100003 - 86000;
            Assert.Equal(400, me.denoteTime);
            me.denoteTime = 0;
            Assert.Equal(0, me.denoteTime);
        }

        [Fact]
        public void ChatPanelKeepsTheRowsItReceivesOnTheirChannels()
        {
            var chat = new ChatPanelMgr();
            chat.init(null);
            string text = "Anyone for a match in the stone arena tonight?";
            chat.receiveChat(new ChatInfoMsg { chatType = ChatInfoMsg.ChatType.WORLD, speakerName = "Ann", content = text });
            chat.receiveChat(new ChatInfoMsg { chatType = ChatInfoMsg.ChatType.WORLD, speakerName = "Bob", voiceId = 9, timeLeng = 3 });
            // A guild-channel chat returns null and adds no row, as the empty guild list below
            // shows.
            Assert.Null(chat.receiveChat(new ChatInfoMsg { chatType = ChatInfoMsg.ChatType.GUILD, content = "hi" }));

            List<ChatItemRowDataBase> rows = chat.getChatUi(ChatData.ChatType.WORLD).rowList;
            var said = (ChatItemRowStringData)rows[0];
            var voice = (ChatItemRowPhoneData)rows[1];
            // The text row splits its words into two string parts that join back into the whole
            // message.
            Assert.Equal(("Ann", text, 2), (said.speakerName, said.content, said.chatItemList.Count));
            Assert.Equal(text, string.Concat(said.chatItemList.Cast<ChatItemPartStringData>().Select(p => p.myStr)));
            Assert.Equal((ChatData.ItemType.Phone, 9L, 3f), (voice.itemType, voice.phoneID, voice.phonetime));
            Assert.Empty(chat.getChatUi(ChatData.ChatType.GUILD).rowList);
        }

        [Fact]
        public void EmailDataListsTheMailsNewestFirstAndTakesTheirAttachments()
        {
            ClientData.system.systemtime = 1000000;
            var mail = new EmailData();
            var taken = new List<object>();
            mail.addEventListener(EmailData.Get_One_Mail_Succeed, e => taken.Add(e.data));
            // Mail 1 is two days and five seconds old, unread, with 100 of prop 1 attached. Mail
            // 2, sent later at 999000, is already read (mailState 1).
            mail.initData(new MailInfoListMsg
            {
                mailInfo =
                {
                    new MailInfoMsg { mailId = 1, sendTime = 1000000 - 2 * 86400 - 5, mailTitle = "Reward", attachProp = { 1 }, attachCount = { 100 } },
                    new MailInfoMsg { mailId = 2, sendTime = 999000, mailTitle = "Hello", mailState = 1 },
                }
            });

            // Newest first puts mail 2 ahead. Only mail 1 counts as unread, and its age counts as
            // 2 whole days.
            Assert.Equal(new long[] { 2, 1 }, mail.myEmailItemList.Select(m => m.mailId));
            Assert.Equal((1, 2), (mail.getNoReadEmailNum(), mail.getItemDataById(1).days));
            // A successful attachment result for mail 1 marks it received and raises
            // Get_One_Mail_Succeed once.
            mail.getMailResult(new PropertyMsg { param_1 = NetType.C_GET_ONE_MAIL_ATTACH, param_2 = 1, param_4 = { 1 }, param_5 = true });

            Assert.True(mail.getItemDataById(1).isReceive);
            Assert.Single(taken);
            // Once mail 1's attachment is taken no mail holds one, so the local delete empties the
            // list.
            mail.deleteAllNoAttachMails();
            Assert.Empty(mail.myEmailItemList);
        }

        /// <summary>
        /// Guide logic that records each start and end with the step's guideID. One instance serves
        /// both steps, so its log shows their order.
        /// </summary>
        class StepLogic : IGuideLogic
        {
            public List<string> log = new List<string>();
            public void startLogic(GuideItemData data) { log.Add("start " + data.guideID); }
            public void endLogic(GuideItemData data) { log.Add("end " + data.guideID); }
        }

        [Fact]
        public void GuideDataRunsTheStepsInTheirOrderAndClosesAfterTheLast()
        {
            TablesTests.StartGame();
            ClientData.userData.userInfoData.noviceProcess = 0;
            var guide = new GuideData();
            var logic = new StepLogic();
            guide.RegisterLogic(1, logic);
            guide.RegisterLogic(2, logic);

            // Progress 0 makes guide 1, at CardSlot1, the first step. Each doEndLogic ends the
            // current step, raises noviceProcess by one and starts the next.
            guide.doNextGuide();
            Assert.Equal(("CardSlot1", true), (guide.curGuide.partName, guide.isGuideDoing));
            guide.doEndLogic();
            Assert.Equal((2, 1), (guide.curGuide.guideID, ClientData.userData.userInfoData.noviceProcess));
            guide.doEndLogic();

            Assert.Equal(new[] { "start 1", "end 1", "start 2", "end 2" }, logic.log);
            // After the last step no guide is current and the guide is closed.
            Assert.Equal((null, true, 2), (guide.curGuide, guide.isCloseGuide, ClientData.userData.userInfoData.noviceProcess));
        }

        [Fact]
        public void RecordPhoneRecordsCompressesAndPlaysBackTheSameSamples()
        {
            TablesTests.StartGame();
            float[] heard = Enumerable.Range(0, 11000).Select(i => (float)System.Math.Sin(i * 0.05) * 0.5f).ToArray();
            Microphone.Plug(heard);
            try
            {
                var phone = new RecordPhone();
                phone.StartRecord(null);
                phone.StopRecord();
                phone.CreateData();
                var source = new GameObject("voice").AddComponent<AudioSource>();
                phone.PlayData(phone.data, source);

                float[] played = new float[source.clip.samples];
                source.clip.GetData(played, 0);
                // Expected: a length of 1 second, data smaller than the 44000 bytes of 11000 raw
                // floats, and every sample played back unchanged.
                Assert.Equal(1f, phone.lengthSec);
                Assert.True(phone.data.Length < heard.Length * sizeof(float));
                Assert.Equal(heard, played);
            }
            finally
            {
                Microphone.Plug(null);
            }
        }

        [Fact]
        public void ActivityTimeMovesItsStatesOnTheSharedOneSecondTimer()
        {
            TablesTests.StartGame();
            ClientData.system.systemtime = 2000000000;
            var act = new ActivityTime(2000000002, 2000000004, 1);
            var seen = new List<ActivityTime.TimeState>();
            act.onTimeReady = a => seen.Add(a.timeState);
            act.onTimeUp = a => seen.Add(a.timeState);
            act.onTimeOut = a => seen.Add(a.timeState);

            // The three times fall before, between and after 2000000002 and 2000000004, and are
            // expected in turn to give ReadyTime, TimeUp and TimeOut.
            foreach (long now in new long[] { 2000000001, 2000000003, 2000000005 })
            {
                ClientData.system.systemtime = now;
                // After 15 frames, timeState must match the last state a callback reported, or
                // NoTime before any. The 16 more frames finish the step before the clock moves on.
                PlayerLoop.Step(15);
                Assert.Equal(seen.Count == 0 ? ActivityTime.TimeState.NoTime : seen.Last(), act.timeState);
                PlayerLoop.Step(16);
            }
            Assert.Equal(new[] { ActivityTime.TimeState.ReadyTime, ActivityTime.TimeState.TimeUp, ActivityTime.TimeState.TimeOut }, seen);
        }
            [Fact]
        public void ARecordingStopsItselfAtTheLongestLengthUnlessStoppedBefore()
        {
            TablesTests.StartGame();
            // 11000 samples made one second in the test above, so 200000 covers more than the 15
            // seconds this test expects.
            Microphone.Plug(new float[200000]);
            try
            {
                var phone = new RecordPhone();
                int overs = 0;
                phone.StartRecord(() => overs++);
                // After 15 * 30 + 1 frames the recording has stopped itself: the callback ran
                // once, the length is 15 seconds and the microphone is off.
                PlayerLoop.Step(15 * 30 + 1);
                Assert.Equal((1, 15f, false), (overs, phone.lengthSec, Microphone.IsRecording(null)));

                // A recording stopped by hand before its limit doesn't call its callback, so the
                // count stays 1.
                phone.StartRecord(() => overs++);
                phone.StopRecord();
                PlayerLoop.Step(15 * 30 + 1);
                Assert.Equal(1, overs);
            }
            finally
            {
                Microphone.Plug(null);
            }
        }

        [Fact]
        public void DeletingAllMailsKeepsTheOnesWithAttachmentsLeft()
        {
            var mail = new EmailData();
            mail.initData(new MailInfoListMsg { mailInfo = { new MailInfoMsg { mailId = 3, attachProp = { 2 }, attachCount = { 5 } } } });
            // A mail with unclaimed attachments blocks delete-all and outlasts both the local
            // delete and the server's delete-all answer.
            Assert.False(mail.canDeleteAllMails());
            mail.deleteAllNoAttachMails();
            mail.getMailResult(new PropertyMsg { param_1 = NetType.C_DELETE_ALL_MAIL });
            Assert.Equal(3, mail.myEmailItemList.Single().mailId);
        }
            // The unit's own controller, with the messages it is sent written down.
        class Listening : IController
        {
            public readonly IController ctrl;
            public readonly List<(MessageCode, object)> got = new List<(MessageCode, object)>();
            public Listening(IController ctrl) { this.ctrl = ctrl; }
            public int Id => ctrl.Id;
            public CtrlType type => ctrl.type;
            public bool isFollow => ctrl.isFollow;
            public bool isMoveList => ctrl.isMoveList;
            /// <summary>
            /// Records the code and first parameter, then passes the message on unchanged so the
            /// unit behaves as before.
            /// </summary>
            public void OnMessage(MessageCode code, object p1 = null, object p2 = null, object p3 = null) { got.Add((code, p1)); ctrl.OnMessage(code, p1, p2, p3); }
            public void Release() => ctrl.Release();
            public void Update(float dt) => ctrl.Update(dt);
            public void resiveInput(bool isDown, string keycode) => ctrl.resiveInput(isDown, keycode);
        }

        [Fact]
        public void ActStateFightingAsABehaviourTaskSendsTheSkillSelectWhileItsUnitFightsAMovedTarget()
        {
            ICharacterSystem units = Battle.Start().characters;
            IObjView unit = units.CreateCharacterByCFGData(2001, CtrlType.CT_AI, false, -1, null, 2);
            // The enemy, made as the player's own in camp 1, stands at (0, 0, 3).
            IObjView enemy = units.CreateCharacterByCFGData(1001, CtrlType.CT_AI, true, -1, null, 1);
            enemy.getEntity().OnMessage(EntityMessage.SetPos, new Vector3(0, 0, 3));
            unit.getSkillPart().initSkillCDandCombo();
            unit.getSkillPart().doActionSkillByLabel("Stand", 0, false);
            PlayerLoop.Step();
            // The skill part's private Ctrl field is swapped for the wrapper so that messages sent
            // through it are recorded.
            FieldInfo ctrlField = unit.getSkillPart().GetType().GetField("Ctrl", BindingFlags.NonPublic | BindingFlags.Instance);
            var ctrl = new Listening(unit.getSkillPart().getCtrl());
            ctrlField.SetValue(unit.getSkillPart(), ctrl);
            var task = new ActStateFighting { Owner = unit.getEntity().GetTransForm().gameObject.AddComponent<Behavior>() };
            task.OnAwake();

            // Without a target the task fails. With a target and the Fight state it succeeds, and
            // it still does once targetPoint is the enemy's position.
            Assert.Equal(TaskStatus.Failure, task.OnUpdate());
            unit.target = enemy;
            unit.charData.aiState = AIState.Fight;
            Assert.Equal(TaskStatus.Success, task.OnUpdate());
            unit.targetPoint = enemy.getEntity().GetPos();
            Assert.Equal(TaskStatus.Success, task.OnUpdate());

            // Over both successful updates exactly one message arrives: a skill select carrying
            // the enemy's position.
            Assert.Equal(new[] { (MessageCode.MSG_FSM_SELECT_SKILL, (object)new Vector3(0, 0, 3)) }, ctrl.got);
        }
    }
}
