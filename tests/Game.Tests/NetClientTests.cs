/*
 * Boots the whole client against an in-process GameServer.Server and checks the login sequence,
 * the heartbeat and the request and reply paths for cards, chests, chat, mail, the guide and
 * Facebook. Each test gets a fresh server started in the constructor and stopped in Dispose, which
 * also points the client back at the empty server list. Replies arrive over real sockets, so every
 * wait steps frames through StepUntil until the expected state shows or 10 s pass. The client's
 * data lives in statics such as ClientData, so tests read it directly and reset what a wait
 * depends on before starting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Client;
using com.star.light.proto.player;
using Engine;
using Engine.Utility;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Player")]
    public class NetClientTests : IDisposable
    {
        // Every test's start loads a server list: one that names no server, so no login, unless a test
        // names its own.
        static readonly string NoServers = Path.Combine(Path.GetTempPath(), "game-tests-noservers.xml");

        /// <summary>
        /// A module initializer runs once, before any test, so even the first boot sees a list with
        /// no server in it and never tries to log in.
        /// </summary>
        [ModuleInitializer]
        internal static void NoLogin()
        {
            File.WriteAllText(NoServers, "<servers/>");
            GameConfig.serverUrl = NoServers;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the preferences path is fetched
        /// before the server starts; Dispose puts Application.persistentDataPath back to it.
        /// </summary>
        readonly string prefs = TablesTests.NewPrefs();
        readonly GameServer.Server server = new GameServer.Server();

        public NetClientTests()
        {
            // Passing 0 for both ports; the tests then read HttpPort and TcpPort for the ports in
            // use.
            server.Start(0, 0);
        }

        public void Dispose()
        {
            server.Stop();
            GameConfig.serverUrl = NoServers;
            Application.persistentDataPath = prefs;
        }

        // The player's start with the server list at listUrl.
        static void Boot(string listUrl)
        {
            GameConfig.serverUrl = listUrl;
            TablesTests.Boot();
        }

        // The login's steps run in real time: up to 10 s.
        static bool StepUntil(Func<bool> cond) => NetworkTests.StepUntil(cond, 10000);

        // Booted with the stand-in's own list and logged in, with the player data in.
        void LogIn()
        {
            Boot("http://127.0.0.1:" + server.HttpPort + "/server.xml");
            // user_id and isHeartStar are cleared first, because the client's data is static: a
            // login left by an earlier test would otherwise satisfy the wait at once.
            ClientData.userData.userInfoData.user_id = 0;
            NetHelper.Instance().isHeartStar = false;
            Assert.True(StepUntil(() => ClientData.userData.userInfoData.user_id != 0 && NetHelper.Instance().isHeartStar));
        }

        [Fact]
        public void TheStartBootsTheClientThenLogsInOnTheServersSocket()
        {
            int offers = 0;
            // Counts the shop's CHANGE_GOODS events; exactly one must come from the login's goods
            // reply.
            ClientData.shopData.addEventListener(ShopData.CHANGE_GOODS, e => offers++);
            var log = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(log);
            try
            {
                LogIn();
            }
            finally
            {
                Console.SetOut(stdout);
            }

            string[] steps = { "GameStart: engine started", "GameStart: model descriptors, effect list, bundle manifest, skill actions and hit boxes loaded",
                "GameStart: " + ClientData.loadingData.total + " config tables loaded", "LuaSystem started", "GameStart: network started", "GameStart: server Local at http://127.0.0.1:" + server.HttpPort + "/; account (new)",
                "GameRecord: Record_EnterGame", "GameStart: account u10001 has no character; making one", "GameRecord: Record_Role",
                "GameStart: account u10001 (id 10001), socket at 127.0.0.1:" + server.TcpPort + "; logging in character 100011", "GameRecord: Record_RoleSuc",
                "GameRecord: Record_InGame", "GameStart: socket login accepted", "GameStart: player u10001 (id 100011), level 1, gold 1000, diamonds 100" };
            string[] lines = log.ToString().Split('\n');
            // Each captured line that starts with a step is mapped to the longest step it starts
            // with, then the whole sequence must equal steps in order. Prefixes overlap: a line
            // "GameRecord: Record_RoleSuc" starts with both "GameRecord: Record_Role" and itself,
            // and MaxBy picks "GameRecord: Record_RoleSuc". Any trailing text on a line is dropped
            // by the mapping.
            Assert.Equal(steps, lines.Where(l => steps.Any(l.StartsWith)).Select(l => steps.Where(l.StartsWith).MaxBy(s => s.Length)));

            ClientGlobal client = ClientGlobal.Instance();
            Assert.All(new object[] { client.GetEntitySystem(), client.GetSkillSystem(), client.GetCharacterSystem(), client.GetHitSystem(), client.camera, RareEngine.Instance().abManifest }, Assert.NotNull);
            Assert.NotNull(SkillSystem.XmlActionManager.instance.getAfcData("hero_001", "Stand"));
            GameSysInfo sys = ClientData.system;
            // The packet client id is set to the character id, 100011, not the account id 10001.
            Assert.Equal((10001L, 100011L, "127.0.0.1", (ushort)server.TcpPort, 100011L), (sys.accountId, sys.userId, sys.ip, sys.port, PackageOut.clientId));
            Assert.Equal(server.AccountsById[10001].Token, sys.token);
            Assert.True(client.netLink.IsConnected());
            Assert.Equal("u10001", GameTools.GetLocalData(NET.httpProxy.account));
            Assert.True(StepUntil(() => offers == 1));
            // The card goods are compared as (goodsParameter, cost) pairs in the order
            // getCardGoods returns them.
            Assert.Equal(new[] { (2, "20"), (1, "20000") }, ClientData.shopData.getCardGoods().Select(g => (g.goodsParameter, g.cost)));
        }

        [Fact]
        public void StartedWithTheServerDownTheLoginEndsInItsErrorEventAndTheFramesRunOn()
        {
            // The port is read before Stop, so the list below names a port on which nothing
            // answers any more.
            int port = server.HttpPort;
            server.Stop();
            string list = Path.Combine(Application.persistentDataPath, "servers.xml");
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(list, "<servers><server site=\"1\" name=\"Down\" url=\"http://127.0.0.1:" + port + "/\" loginKey=\"k\"/></servers>");
            var errors = new List<object[]>();
            // httpProxy is shared by all tests, so the listener is removed in finally; otherwise
            // later tests would keep adding to this list.
            NET.httpProxy.addEventListener(HttpProxy.OnError, e => errors.Add((object[])e.data));
            try
            {
                Boot(list);
                Assert.True(StepUntil(() => errors.Count > 0));
                int frame = Time.frameCount;
                // After the login has failed, 30 more steps must raise Time.frameCount by exactly
                // 30: the failure doesn't stop the frame loop.
                PlayerLoop.Step(30);
                Assert.Equal(frame + 30, Time.frameCount);
            }
            finally
            {
                NET.httpProxy.removeEventListenerByType(HttpProxy.OnError);
            }
            // Exactly one error, whose data is the pair {1, "NetWorkError:createUserName"}, and no
            // socket was opened.
            Assert.Equal(new object[] { 1, "NetWorkError:createUserName" }, Assert.Single(errors));
            Assert.False(ClientGlobal.Instance().netLink.IsConnected());
        }

        [Fact]
        public void AHeartbeatGoesOutEvery8SecondsAndItsAnswerSetsThePing()
        {
            LogIn();
            var beats = new List<float>();
            ProtoUtil.callback heard = (msg, pkg) => beats.Add(Time.time);
            // The listener records Time.time for each S_C_SYNCHRONIZED_TIME reply, and is removed
            // in finally so the shared ProtoUtil keeps no callback into this test.
            SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_SYNCHRONIZED_TIME, typeof(PropertyMsg), heard);
            try
            {
                Assert.True(StepUntil(() => beats.Count == 2));
            }
            finally
            {
                SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_SYNCHRONIZED_TIME, heard);
            }
            // Two replies 7.9 to 8.1 s apart give the heartbeat period; the small margin allows
            // for frame timing.
            Assert.InRange(beats[1] - beats[0], 7.9f, 8.1f);
            long ping = NetHelper.Instance().Ping;
            Assert.InRange(ping, 0, 1000);
            // earlyFrame is derived from the ping: ping ms × 0.001 × 30 × 2, rounded up; for a 40
            // ms ping that is 2.4, so 3 frames.
            Assert.Equal((ping, Mathf.CeilToInt(ping * 0.001f * 30 * 2)), (GlobalData.Ping, SkillSystem.HitTestSystem.earlyFrame));
            // The server's time, in Unix seconds, must be within 5 s of this machine's clock.
            Assert.InRange(ClientData.system.systemtime, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 5);
        }

        [Fact]
        public void CardAndChestRequestsAreAnsweredIntoTheCardDataAndAnErrorReplyIsDropped()
        {
            LogIn();
            UserInfoData me = ClientData.userData.userInfoData;
            GameServer.Player p = server.Players[100011];
            // cardGroup is checked with no step in between, so the change of group is applied
            // locally before any reply.
            CardSender.reqChangeBattleCardGroup(2);
            Assert.Equal(2, ClientData.cardData.cardGroup);
            CardSender.SetBattleCard(2, 1, 1);
            CardSender.reqCardLevelUp(1);
            CardSender.startOpenCardPack(1000111);
            CardSender.getCardPack(1000111, true);
            // Waiting on diamonds (100 at login, 40 once both pack requests are answered) makes
            // sure every earlier reply has been handled before the asserts below.
            Assert.True(StepUntil(() => me.diamond == 40));
            // Gold 1000 at login is 900 after the level-up of card 1.
            Assert.Equal((1, "1,2,1", "2,1,2", 2, 900), (p.Group, ClientData.cardData.getCard(1).cardPos, ClientData.cardData.getCard(2).cardPos, ClientData.cardData.getCard(1).cardLvl, me.gold));
            Assert.Equal((6, 5), (ClientData.cardData.getCard(2).cardNum, ClientData.cardData.getCard(2).addNum));
            // Every card the server holds for the player must have its config row attached on the
            // client.
            Assert.All(p.Cards, c => Assert.NotNull(ClientData.cardData.getCard(c.cardId).cardDB));

            int changes = 0;
            ClientData.userData.addEventListener(UserData.USER_DATA_CHANGE, e => changes++);
            // Role 99 gets an error reply that is dropped; only the reply for 2 changes the user
            // data, so exactly one USER_DATA_CHANGE is counted.
            CardSender.ChangeMainRole(99);
            CardSender.ChangeMainRole(2);
            Assert.True(StepUntil(() => me.templateId == 2));
            Assert.Equal(1, changes);
        }

        static ChatItemRowStringData Text(string text) => new ChatItemRowStringData { itemType = ChatData.ItemType.Text, content = text, chatType = ChatData.ChatType.WORLD };

        [Fact]
        public void ChatMailGuideAndFacebookRequestsAreAnsweredIntoTheirDataAndChatCommandsActLocally()
        {
            LogIn();
            // The mail data is the C# object held in Lua's global emailData, so the test reads it
            // through the Lua globals table.
            var mail = (EmailData)LuaSystem.ins.GetLuaTable("_G")["emailData"];
            var looked = new List<object>();
            mail.addEventListener("Look_One_Email", e => looked.Add(e.data));
            var chat = new ChatPanelMgr();
            chat.init(null);
            var links = new List<string>();
            ClientData.fbData.addEventListener(FbData.FBLinkComplete, e => links.Add(GameConfig.facebookId));
            // Both values are set first so the chat commands "cod:showlog" and "cod:opentestgoods"
            // show as changes: the log level must become Trace and openTestGoods true.
            ClientData.shopData.openTestGoods = false;
            DeBugLogger.logLevel = LogLevel.LogLevel_Warning;

            ChatSender.sendChatMsg(Text("cod:showlog"));
            ChatSender.sendChatMsg(Text("cod:opentestgoods"));
            ChatSender.sendChatMsg(Text("hello"));
            ChatSender.sendChatMsg(new ChatItemRowPhoneData { itemType = ChatData.ItemType.Phone, phonedata = new byte[] { 1, 2, 3 }, phonetime = 2.1f, chatType = ChatData.ChatType.WORLD });
            ChatSender.sendChatVoice(1, ChatData.ChatType.WORLD);
            EmailSender.getAllMailList();
            EmailSender.getOneMailAttach(10001101);
            EmailSender.lookOneMailInfo(10001102);
            ClientData.guideData.doNextGuide();
            ClientData.guideData.reqEndLogic();
            FacebookSender.reqFbLink("fb-7");
            // One wait covers every reply: the Facebook link, the guide moving on to guide 2, gold
            // 1000 plus the mail attachment's 100, and one mail looked at.
            Assert.True(StepUntil(() => links.Count == 1 && ClientData.guideData.curGuide?.guideID == 2 && ClientData.userData.userInfoData.gold == 1100 && looked.Count == 1));
            // The level is read before it is put back to Warning, so the Trace level the chat
            // command set doesn't leak into later tests.
            LogLevel level = DeBugLogger.logLevel;
            DeBugLogger.logLevel = LogLevel.LogLevel_Warning;
            chat.closePanel(null);

            Assert.Equal((LogLevel.LogLevel_Trace, true), (level, ClientData.shopData.openTestGoods));
            List<ChatItemRowDataBase> rows = chat.getChatUi(ChatData.ChatType.WORLD).rowList;
            Assert.Equal("hello", ((ChatItemRowStringData)rows[0]).content);
            var voice = (ChatItemRowPhoneData)rows[1];
            // Only two rows reach the world chat, the text and the voice message; the voice sent
            // with phonetime 2.1 comes back as 3.
            Assert.Equal((2, 3f), (rows.Count, voice.phonetime));
            Assert.Equal(new byte[] { 1, 2, 3 }, voice.phonedata);
            // Two mails listed, one with its attachment taken, and none unread once they have been
            // listed and looked at.
            Assert.Equal((2, 1, 0), (mail.myEmailItemList.Count, mail.myEmailItemList.Count(m => m.isReceive), mail.getNoReadEmailNum()));
            Assert.Same(mail.getItemDataById(10001102), looked[0]);
            // The guide's step must be recorded on both sides: the client's noviceProcess and the
            // server's Novice.
            Assert.Equal((1, 1), (ClientData.userData.userInfoData.noviceProcess, server.Players[100011].Novice));
            Assert.Equal(new[] { "fb-7" }, links);
        }
    }
}
