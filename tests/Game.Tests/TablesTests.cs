using System.IO;
using System.Linq;
using System.Reflection;
using Engine;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Player")]
    public class TablesTests
    {
        // A fresh scene, and CfgData and the render objects (cameras by name) as a fresh process has
        // them: a load that an earlier test's scene left unfinished keeps the old CfgData "loading"
        // for good, and a camera of a taken-apart scene would stand in for the new start's.
        internal static void FreshScene()
        {
            PlayerLoop.Reset();
            typeof(CfgData).GetField("_inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(RareEngine).Assembly.GetType("Engine.RenderObjManager").GetField("_inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        // What the player does at start: a fresh scene with the start component on the root.
        internal static void Boot()
        {
            FreshScene();
            new GameObject("root").AddComponent<GameStart>();
        }

        // Local data (PlayerPrefs) saved in a new folder of its own, as on a new device; gives the folder before.
        internal static string NewPrefs()
        {
            string kept = Application.persistentDataPath;
            Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N"));
            return kept;
        }

        // The player's start: the app and its five loads (a frame), then the tables (one a frame) and what follows them.
        internal static void StartGame()
        {
            Boot();
            PlayerLoop.Step(21);
        }


        [Fact]
        public void TheTwentyTablesLoadOneAFrameThenTableDataCallsBackOnce()
        {
            FreshScene();
            var tables = new TableData();
            int done = 0;
            tables.addEventListener(TableData.EventInitComplete, e => done++);
            GameObject root = new GameObject("root");
            RareApp.Instance().Init(ref root);
            int before = ClientData.loadingData.loaded;
            tables.initHeadData();
            for (int i = 1; i <= 20; i++)
            {
                Assert.Equal(0, done);
                PlayerLoop.Step();
                Assert.Equal(before + i, ClientData.loadingData.loaded);
            }
            Assert.Equal(1, done);
            Assert.EndsWith("CFGData/t_s_skillmessage.data", ClientData.loadingData.message);

            t_s_card card = CfgData.card[2];
            Assert.Equal(("card_mst_001", 201, 1), (card.icon, card.cardLevelID, card.Rarity));
            Assert.Equal("10", CfgData.config["PlayerMaxLevel"].ConfigValue);
            Assert.Equal(6, CfgData.cardLevel.Count);
        }

        [Fact]
        public void ACorruptTableIsLoggedAndTheLoadStopsAtIt()
        {
            FreshScene();
            // An updated t_s_card (the 5th table) cut short shadows the packaged one.
            string update = PathManager.Instance().localPlatformResPath + CfgEnumKey.t_s_card;
            Directory.CreateDirectory(Path.GetDirectoryName(update));
            byte[] packed = File.ReadAllBytes(Application.dataPath + "/StreamingAssets/PlatformAssets/iOS/" + CfgEnumKey.t_s_card);
            File.WriteAllBytes(update, packed[..40]);
            var log = new StringWriter();
            TextWriter stderr = System.Console.Error;
            System.Console.SetError(log);
            try
            {
                var tables = new TableData();
                int done = 0;
                tables.addEventListener(TableData.EventInitComplete, e => done++);
                GameObject root = new GameObject("root");
                RareApp.Instance().Init(ref root);
                int before = ClientData.loadingData.loaded;
                tables.initHeadData();
                PlayerLoop.Step(30);

                // CfgData's unpacking throws out of WWWLoad's callback; the frame loop logs it and
                // goes on, but no table after it is asked for and TableData never completes.
                Assert.Contains("Error: SharpCompress.Compressors.LZMA.DataErrorException", log.ToString());
                Assert.Contains("at CfgData.initDataByKey", log.ToString());
                Assert.Equal(before + 4, ClientData.loadingData.loaded);
                Assert.Equal(0, done);
                Assert.Equal(30, Time.frameCount);

                // CfgData still counts itself loading: a new start empties its tables and loads nothing.
                new TableData().initHeadData();
                PlayerLoop.Step(30);
                Assert.Equal(before + 4, ClientData.loadingData.loaded);
                Assert.Empty(CfgData.config);
            }
            finally
            {
                System.Console.SetError(stderr);
                File.Delete(update);
            }
        }

        [Fact]
        public void CardPricesAndCardCapsComeFromTheLoadedConfig()
        {
            StartGame();
            var calc = new CardPriceCalculator();
            // Rarity 1: 20, rising 1.2 times a buy (rounded each time), for at most 5 buys.
            Assert.Equal(new[] { 20, 24, 29, 35, 42, 50, 50 }, Enumerable.Range(0, 7).Select(n => calc.getPrice(1, n)));
            // Rarity 4: 20000, rising once only.
            Assert.Equal((20000, 30000, 30000), (calc.getPrice(4, 0), calc.getPrice(4, 1), calc.getPrice(4, 3)));

            var caps = new CardCountAU();
            t_s_card soldier = CfgData.card[2], hero = CfgData.card[1];
            // Below the level cap (3) the exp cap is the level's Cards; at it, CardsExtraNumLimit's entry.
            Assert.Equal((10, 20, 50), (caps.getExpMaxCount(soldier, 1), caps.getExpMaxCount(soldier, 2), caps.getExpMaxCount(soldier, 3)));
            // Holding: the Cards of the levels still to go plus the rarity's extra.
            Assert.Equal((80, 50, 26), (caps.getMaxHoldCount(soldier, 1), caps.getMaxHoldCount(soldier, 3), caps.getMaxHoldCount(hero, 1)));
        }
    }
}
