/*
 * Exercises the engine layer through the player's frame loop. Most tests boot the game through
 * StartGame and create engine objects such as timers, render objects, effects, scene configs,
 * sounds and input. They then call PlayerLoop.Step so that deferred loads, timers and per-frame
 * updates happen before the asserts. Small nested classes take the engine's callback roles (a
 * timer, an app, a linker, a judge, a load callback) and record what the engine does to them.
 * Files a test writes are deleted again by that test, so a later run starts from the packaged
 * data.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Engine;
using Engine.Utility;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The engine and the stand-in player are process-wide singletons: tests that run frames take turns.
    [CollectionDefinition("Player", DisableParallelization = true)]
    public class PlayerCollection { }

    /// <summary>
    /// Joining the Player collection makes xunit run these tests one after another with the others
    /// in it, because each one moves the shared frame count, Time and Input that PlayerLoop owns.
    /// </summary>
    [Collection("Player")]
    public class EngineTests
    {
        // The player's start (TablesTests.Boot), and the engine's render system.
        static IRenderSystem StartGame()
        {
            TablesTests.Boot();
            return RareEngine.Instance().GetRenderSystem();
        }

        /// <summary>
        /// Records each timer id passed to OnTimer, in call order, so a test can check both that a
        /// timer fired and how many times.
        /// </summary>
        class CountingTimer : ITimer
        {
            public List<uint> fired = new List<uint>();
            public void OnTimer(uint uTimerID) { fired.Add(uTimerID); }
        }

        /// <summary>
        /// Keeps every message code with its first parameter only; p2 and p3 are dropped, so the
        /// asserts compare code and first parameter.
        /// </summary>
        class RecordingApp : BaseApp
        {
            public List<(MessageCode, object)> got = new List<(MessageCode, object)>();
            public override bool OnMessage(MessageCode code, object p1 = null, object p2 = null, object p3 = null)
            {
                got.Add((code, p1));
                return false;
            }
        }

        [Fact]
        public void PlayerFramesRunTheEngineTimersAndResourceLoads()
        {
            IRenderSystem rs = StartGame();
            var timer = new CountingTimer();
            // Timer id 7 with interval 100. At 1/30 s a frame, two steps bring Time.time to about
            // 0.067 and four to about 0.133. The asserts expect no call after the first two steps
            // and exactly one call, with id 7, after four.
            TimerAxis.Instance().SetTimer(7, 100, timer);
            string skybox = "map/skybox.mat";
            string loaded = null;
            // The material is asked for by its .mat name, but the callback is expected to receive
            // the .material name. GetMaterial is still null here, so the load completes only
            // inside a later PlayerLoop.Step.
            IMaterial material = rs.CreateMaterial(ref skybox, (res, name, p) => loaded = name);
            Assert.Null(material.GetMaterial());

            PlayerLoop.Step(2);
            Assert.Empty(timer.fired);
            Assert.Equal("map/skybox.material", loaded);
            Assert.Equal("skybox", material.GetMaterial().name);
            PlayerLoop.Step(2);
            Assert.Equal(new List<uint> { 7 }, timer.fired);
        }

        // The model descriptors, as the client reads them from monsterconfig.unity3d.
        static void LoadDescriptors(IRenderSystem rs)
        {
            // The bundle arrives through a callback, and the Step below is what lets it run. Each
            // text asset in it is passed to addRenderObjDesc, and the tests call this before any
            // CreateRenderObj by descriptor name.
            FileUtils.Instance().LoadURLPathType("monsterconfig.unity3d", (www, p) =>
            {
                foreach (TextAsset ta in www.assetBundle.LoadAllAssets<TextAsset>())
                    rs.addRenderObjDesc(ta.text);
            });
            PlayerLoop.Step();
        }

        [Fact]
        public void RenderSystemBuildsModelsEffectsAndCamera()
        {
            IRenderSystem rs = StartGame();
            LoadDescriptors(rs);
            rs.initEffectPack(new List<EffectPack> { new EffectPack("fx_aura", "fx_common"), new EffectPack("fx_hit", "fx_common") });

            string hero = "Character/hero_001.txt", monster = "Monster/mst_001.txt", fx = "fx_hit", pack = "", cam = "MainCamera";
            uint created = 0;
            // Only the hero gets a create callback; the assert compares the id it received with
            // GetID after three frames have run.
            IRenderObj heroObj = rs.CreateRenderObj(ref hero, id => created = id);
            IRenderObj monsterObj = rs.CreateRenderObj(ref monster);
            IEffectRenderObj hit = rs.CreateEffectRenderObj(ref fx, ref pack);
            hit.GetNode().Attach(monsterObj.GetNode());
            ICamera camera = rs.CreateCamera(ref cam, 0.3f, 60f, 45f, 0f);
            camera.LookAt(new Vector3(0, 3, 5), Vector3.zero, Vector3.up);
            PlayerLoop.Step(3);

            Assert.Equal(heroObj.GetID(), created);
            Transform heroNode = heroObj.GetNode().GetTransForm();
            Assert.Equal(heroNode, heroObj.GetMainGameObj().transform.parent);
            Assert.Equal("hero_001", heroObj.GetMainGameObj().name);
            Transform aura = heroNode.Find("fx_aura");
            Assert.Equal(new Vector3(0, 0.1f, 0), aura.localPosition);
            Assert.Equal("fx_aura", aura.GetChild(0).name);
            Assert.Equal("mst_001", monsterObj.GetMainGameObj().name);
            Assert.Equal(monsterObj.GetNode().GetTransForm(), hit.GetNode().GetTransForm().parent);
            Assert.Equal("fx_hit", hit.GetNode().GetTransForm().GetChild(0).name);
            // LookAt from (0,3,5) toward the origin, so forward must match (0,-3,-5) normalized,
            // about (0,-0.514,-0.857), within 1e-5.
            Assert.True(Vector3.Distance(new Vector3(0, -3, -5).normalized, camera.GetNode().GetTransForm().forward) < 1e-5f);
        }

        [Fact]
        public void SceneConfigWritesAMapAndReadsItBack()
        {
            IRenderSystem rs = StartGame();
            // The iOS manifest bundle is put into abManifest before the map is saved, and one
            // frame runs so that its callback fires.
            FileUtils.Instance().LoadURLPathType("iOS", (www, p) => RareEngine.Instance().abManifest = www.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest"));
            PlayerLoop.Step();

            var editor = new GameObject("MapRoot");
            // The root sits at (10,0,20); after reading, the target Node must report that same
            // world position.
            editor.transform.position = new Vector3(10, 0, 20);
            new GameObject("Light").transform.parent = editor.transform;
            new GameObject("MapObj").transform.parent = editor.transform;
            var saved = new SceneConfig();
            FogDesc fog = saved.mSceneLight.m_lightBase.m_FogDesc;
            fog.m_bEnableFog = true;
            fog.m_FogColor = new Color(0.25f, 0.5f, 0.75f);
            fog.m_FogMode = FogMode.ExponentialSquared;
            fog.m_fFogEndDistance = 80;
            saved.mSceneLight.m_lightMap.nLightMapCount = 1;
            saved.mSceneLight.m_lightMap.m_BakeDesc.m_lstLightMapTexture.Add(new LightMapTexture { m_strNear = "LM0" });
            var wall = new GameObject("wall");
            wall.transform.position = new Vector3(1, 2, 3);
            // One box collider: object at (1,2,3), center (0,1,0), size (2,2,4) and data 5. The
            // read-back expects the object position, the BoxCollider size and the data unchanged.
            saved.mSceneCollider.m_Collider.Add(new ColliderDesc { m_ColliderObj = wall, m_Center = new Vector3(0, 1, 0), m_Size = new Vector3(2, 2, 4), ColliderData = 5 });
            saved.mSceneTerrain.nodeObjList = new[] { new TerrainChunkNode { m_nLightMapIndex = 0, m_LightMapOffset = new Vector4(0.5f, 0.5f, 0, 0.5f) } };
            // The map is written under localPlatformResPath and then loaded by the relative name
            // map/map_001.map, so the load is expected to find it there.
            string file = PathManager.Instance().localPlatformResPath + "map/map_001.map";
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            saved.ApplyConfig(editor.transform, ref file, null);

            var read = new SceneConfig();
            var root = new Node();
            read.SetTarget(root);
            var done = new LoadDone();
            string map = "map/map_001.map";
            read.LoadConfig(ref map, done);
            // Four frames let the load reach OnComplete before the file is deleted; every assert
            // below checks the SceneConfig that was read back, not the file.
            PlayerLoop.Step(4);
            File.Delete(file);

            Assert.True(done.complete);
            Assert.Equal(new Vector3(10, 0, 20), root.GetWorldPosition());
            FogDesc fogRead = read.mSceneLight.m_lightBase.m_FogDesc;
            Assert.True(fogRead.m_bEnableFog && RenderSettings.fog);
            Assert.Equal(fog.m_FogMode, fogRead.m_FogMode);
            Assert.Equal(80, fogRead.m_fFogEndDistance);
            Assert.Equal(0.75f, fogRead.m_FogColor.b);
            Assert.Equal("LM0", LightmapSettings.lightmaps[0].lightmapNear.name);
            ColliderDesc col = Assert.Single(read.mSceneCollider.m_Collider);
            Assert.Equal(new Vector3(1, 2, 3), col.m_ColliderObj.transform.position);
            Assert.Equal(new Vector3(2, 2, 4), col.m_ColliderObj.GetComponent<BoxCollider>().size);
            Assert.Equal(5, col.ColliderData);
            TerrainChunkNode chunk = Assert.Single(read.mSceneTerrain.nodeObjList);
            Assert.Equal(new Vector4(0.5f, 0.5f, 0, 0.5f), chunk.m_RenderNode.GetComponent<MeshRenderer>().lightmapScaleOffset);
        }

        class LoadDone : ILoadSceneCallback
        {
            public bool complete;
            public void OnComplete() { complete = true; }
        }

        [Fact]
        public void SoundMgrPlaysMusicAndEffectsFromSoundBundles()
        {
            StartGame();
            SoundMgr sound = SoundMgr.Instance;
            sound.BgmVolume = 0.5f;
            sound.MusicMute = true;
            sound.PlayBGM("bgm_main");
            // A looping effect at volume 0.8 from bundle se_ui is played twice with a frame
            // between. The asserts find it on loopSeAudioSource with loop on and mute off, even
            // though music is muted.
            var loopSe = new SoundData("se_click", 0.8f, "se_ui", true);
            sound.PlaySE(loopSe, SOUND_SE_GROUP.UI);
            PlayerLoop.Step();
            sound.PlaySE(loopSe, SOUND_SE_GROUP.UI);

            // The sources are found by path under SoundMgr, so the names bgmAudioSource and
            // loopSeAudioSource are part of what this test pins.
            AudioSource bgm = GameObject.Find("SoundMgr/bgmAudioSource").GetComponent<AudioSource>();
            Assert.Equal("bgm_main", bgm.clip.name);
            Assert.True(bgm.loop && bgm.mute);
            Assert.Equal(0.5f, bgm.volume);
            AudioSource se = GameObject.Find("SoundMgr/loopSeAudioSource").GetComponent<AudioSource>();
            Assert.Equal("se_click", se.clip.name);
            Assert.True(se.loop && !se.mute);
            Assert.Equal(0.8f, se.volume);
            // A clip its bundle lacks is asked for again, not played from the cache.
            var lacking = new SoundData("se_none", 1f, "se_ui");
            sound.PlaySE(lacking);
            PlayerLoop.Step();
            sound.PlaySE(lacking);

            // Muting effects mutes the looping source and leaves MusicMute as it was set above.
            sound.SoundMute = true;
            Assert.True(se.mute);
            Assert.True(sound.MusicMute);
        }

        // Across (0), up and down (90, no horizontal speed) and nearly so (89, the vertical speed
        // stops last).
        [Theory]
        [InlineData(0)]
        [InlineData(90)]
        [InlineData(89)]
        public void ShockShakesANodeThatComesBackToRest(float angle)
        {
            var node = new Node();
            var start = new Vector3(1, 2, 3);
            node.SetLocalPosition(start);
            // Power 500, the theory's angle and 0.5 as the last argument. Over 30 updates the node
            // must at some point be more than 1 unit from its start, yet end within 1e-4 of it.
            // stopShock on the finished id then returns false.
            int id = ShockEffectSystem.shock(node, 500, angle, 0.5f);
            float furthest = 0;
            for (int i = 0; i < 30; i++)
            {
                ShockEffectSystem.Update();
                furthest = Mathf.Max(furthest, Vector3.Distance(start, node.GetLocalPosition()));
            }
            Assert.True(furthest > 1);
            Assert.True(Vector3.Distance(start, node.GetLocalPosition()) < 1e-4f);
            Assert.False(ShockEffectSystem.stopShock(id));
        }

        [Fact]
        public void InputManagerTurnsKeysAndClicksIntoMessages()
        {
            // Reset destroys every GameObject and clears the behaviours and frame count, so this
            // test needs no boot. The app gets a fresh root, and only J and K are registered.
            PlayerLoop.Reset();
            var root = new GameObject("root");
            var app = new RecordingApp();
            app.Init(ref root);
            var keys = new List<KeyCode> { KeyCode.J, KeyCode.K };
            RareEngine.Instance().RegisterKey(ref keys);

            Input.SetKey(KeyCode.J, true);
            // W is held as well but was not registered, so no message is expected for it.
            Input.SetKey(KeyCode.W, true);
            Frame(app);
            Input.SetKey(KeyCode.J, false);
            // J is released and the mouse button pressed in the same frame. The expected order
            // puts J's KeyUp before Begin, and both Begin and End carry 40f from the position
            // (40,30).
            Input.mousePosition = new Vector3(40, 30, 0);
            Input.SetMouseButton(0, true);
            Frame(app);
            Input.SetMouseButton(0, false);
            Frame(app);

            Assert.Equal(new (MessageCode, object)[] { (MessageCode.MessageCode_KeyDown, KeyCode.J), (MessageCode.MessageCode_KeyUp, KeyCode.J),
                (MessageCode.MessageCode_Begin, 40f), (MessageCode.MessageCode_End, 40f) }, app.got);
        }

        /// <summary>
        /// PreUpdate runs before the step because Input.EndFrame clears the down and up sets at the
        /// end of PlayerLoop.Step; PreUpdate therefore sees the presses and releases made since the
        /// previous step.
        /// </summary>
        static void Frame(BaseApp app)
        {
            app.PreUpdate(Time.deltaTime);
            PlayerLoop.Step();
        }

        [Fact]
        public void UpdatedFileShadowsThePackagedOne()
        {
            StartGame();
            // The same relative name is read from the packaged data and from localPlatformResPath.
            // Once an update file exists there, both the direct read and the callback load are
            // expected to return the update's text.
            string rel = "monsterconfig.unity3d/hero_001.txt";
            string update = PathManager.Instance().localPlatformResPath + rel;
            FileUtils.Instance().GetTextFileBuff(rel, out string packaged);
            Assert.Contains("\"hero_001\"", packaged);

            Directory.CreateDirectory(Path.GetDirectoryName(update));
            File.WriteAllText(update, "{\"name\": \"hero_001_v2\"}");
            try
            {
                FileUtils.Instance().GetTextFileBuff(rel, out string read);
                string loaded = null;
                FileUtils.Instance().LoadURLPathType(rel, (www, p) => loaded = www.text);
                PlayerLoop.Step();
                Assert.Equal("{\"name\": \"hero_001_v2\"}", read);
                Assert.Equal(read, loaded);

                // A copy whose source fails only once its request is over reports it and keeps the file.
                var server = new TcpListener(IPAddress.Loopback, 0);
                server.Start();
                // Accepts two connections, one for each copy call, and holds each for 200 ms
                // without sending anything before closing it.
                System.Threading.Tasks.Task.Run(() => { for (int i = 0; i < 2; i++) using (Socket s = server.AcceptSocket()) System.Threading.Thread.Sleep(200); });
                string src = "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/" + rel;
                // Both copies are expected to return false and leave the update file with the text
                // it held before.
                Assert.False(FileUtils.Instance().CopyStreamFileToPersistent(src, update));
                Assert.False(FileUtils.Instance().CopyBinaryFileToPersistent(src, update));
                server.Stop();
                Assert.Equal(read, File.ReadAllText(update));
            }
            finally
            {
                File.Delete(update);
            }
        }

        [Fact]
        public void ACsvFileWithLfLineEndsGivesARowALineAndKeepsQuotedBreaks()
        {
            var csv = new CSVFile();
            // The quoted name spans a line break. With a header and two data rows, the parser must
            // count 2 rows and keep the break inside the field.
            csv.ParseCsvString("id,name\n1,\"Blade\nof fire\"\n2,Bite\n");
            Assert.Equal(2, csv.Count);
            csv.GetData(0, out CSVFile.CSVData row);
            Assert.Equal(("1", "Blade\nof fire"), (row["id"], row["name"]));
        }

        /// <summary>
        /// doLink returns true from the doneAt-th call on: with doneAt 2, the first call gives 1
        /// &gt;= 2, false, and the second gives true. dispose only records that it was called.
        /// </summary>
        class StepLinker : ILinker
        {
            public int calls, doneAt;
            public bool disposed;
            public bool doLink() { return ++calls >= doneAt; }
            public void dispose() { disposed = true; }
        }

        /// <summary>
        /// The test flips holds to decide when the effect may end.
        /// </summary>
        class FlagJudge : IJudge
        {
            public bool holds = true;
            public bool judge() { return holds; }
        }

        [Fact]
        public void EffectsEndByLifeOrJudgeAndComeBackFromThePool()
        {
            IRenderSystem rs = StartGame();
            rs.initEffectPack(new List<EffectPack> { new EffectPack("fx_hit", "fx_common") });
            string fx = "fx_hit", pack = "", unknown = "fx_none";
            Assert.Null(rs.CreateEffectRenderObj(ref unknown, ref pack));

            // The true argument makes the effect come back from a pool later. setLife(0.1) against
            // frames of 1/30 s means two steps reach about 0.067 and four about 0.133. The asserts
            // expect the effect active after two steps and inactive after four, and the linker
            // disposed and removed after the first two.
            IEffectRenderObj first = rs.CreateEffectRenderObj(ref fx, ref pack, true);
            first.setLife(0.1f);
            var linker = new StepLinker { doneAt = 2 };
            first.LinkerList.Add(linker);
            PlayerLoop.Step(2);
            Assert.True(linker.disposed);
            Assert.Empty(first.LinkerList);
            Assert.True(first.GetNode().GetTransForm().gameObject.activeSelf);
            PlayerLoop.Step(2);
            Assert.False(first.GetNode().GetTransForm().gameObject.activeSelf);

            IEffectRenderObj again = rs.CreateEffectRenderObj(ref fx, ref pack, true);
            Assert.Same(first, again);
            Assert.True(again.GetNode().GetTransForm().gameObject.activeSelf);
            var judge = new FlagJudge();
            again.overJudge.Add(judge);
            // With setLoop(-1) and a holding judge, the effect stays active through 40 frames;
            // once judge returns false, a single step deactivates it.
            again.setLoop(-1);
            PlayerLoop.Step(40);
            Assert.True(again.GetNode().GetTransForm().gameObject.activeSelf);
            judge.holds = false;
            PlayerLoop.Step();
            Assert.False(again.GetNode().GetTransForm().gameObject.activeSelf);

            // Without the pool argument a new object is made. With autoDestroy off it outlives 40
            // frames, and after RemoveEffectRenderObj its node has no transform.
            IEffectRenderObj other = rs.CreateEffectRenderObj(ref fx, ref pack);
            Assert.NotSame(first, other);
            other.autoDestroy = false;
            PlayerLoop.Step(40);
            Assert.True(other.GetNode().GetTransForm().gameObject.activeSelf);
            rs.RemoveEffectRenderObj(other, false);
            Assert.Null(other.GetNode().GetTransForm());
        }

        [Fact]
        public void ResourcesAreSharedByNameAndMissingOnesNeverCallBack()
        {
            IRenderSystem rs = StartGame();
            LoadDescriptors(rs);
            string hero = "Character/hero_001.txt", ghost = "Character/ghost.txt", missing = "map/lightmap/none.tex";
            // Two objects from one descriptor get separate main GameObjects. Removing one clears
            // its own node's transform and leaves the other's object in place.
            IRenderObj a = rs.CreateRenderObj(ref hero), b = rs.CreateRenderObj(ref hero);
            PlayerLoop.Step();
            Assert.NotNull(a.GetMainGameObj());
            Assert.NotEqual(a.GetMainGameObj(), b.GetMainGameObj());
            rs.RemoveRenderObj(a);
            Assert.Null(a.GetNode().GetTransForm());
            Assert.NotNull(b.GetMainGameObj());

            // The ghost descriptor names a model resource, and the texture names a file. After
            // three frames, neither callback may have run and both resources must still be null.
            rs.addRenderObjDesc("{\"name\": \"ghost\", \"parts\": {\"main\": {\"res\": \"Character/ghost/ghost.rm\"}}}");
            bool created = false, loaded = false;
            IRenderObj g = rs.CreateRenderObj(ref ghost, id => created = true);
            ITexture none = rs.CreateTexture(ref missing, "none", (res, name, p) => loaded = true);
            PlayerLoop.Step(3);
            Assert.False(created || loaded);
            Assert.Null(g.GetMainGameObj());
            Assert.Null(none.GetTexture());
        }

        [Fact]
        public void EventsReachListenersInOrderWithTheirObjectAndData()
        {
            var got = new List<string>();
            var dispatcher = new GEventDispatcher();
            GEventDispatcher.callback first = e => got.Add("first " + e.param + " " + e.data);
            GEventDispatcher.callback second = null;
            second = e => { got.Add("second " + e.param); dispatcher.removeEventListener("hit", second); };
            // first is added twice with different objects, yet each dispatch shows only "first a",
            // so repeating a callback keeps its first object. second removes itself during its own
            // call and is therefore seen once.
            dispatcher.addEventListener("hit", first, "a");
            dispatcher.addEventListener("hit", first, "again");
            dispatcher.addEventListener("hit", second);
            dispatcher.dispatchEventWith("hit", 3);
            // The event's own param "own" is replaced by the listener's object, giving "first a
            // 4". After removeEventListenerByType, the third dispatch calls nothing.
            dispatcher.dispatchEvent(new GEvent("hit", 4) { param = "own" });
            dispatcher.removeEventListenerByType("hit");
            dispatcher.dispatchEventWith("hit");
            Assert.Equal(new[] { "first a 3", "second ", "first a 4" }, got);

            object[] data = null;
            GEventDispatcher.callback listener = e => data = e.data as object[];
            EventManager.addListener("battleHpChange", listener);
            // Every argument after the event name arrives as one object array in e.data, including
            // the leading null. After removeListener, the later send leaves data unchanged.
            EventManager.send("battleHpChange", null, "bearer", -5);
            EventManager.removeListener("battleHpChange", listener);
            EventManager.send("battleHpChange", "late");
            Assert.Equal(new object[] { null, "bearer", -5 }, data);
        }

        [Fact]
        public void DescriptorJsonReadsBackAndBadTextIsRejected()
        {
            var json = new JsonObject("hero_002");
            json["name"] = "hero_002";
            var parts = new JsonObject("parts");
            var main = new JsonObject("part");
            // The resource name contains quote characters, so the file must escape them for
            // ParseFromFile to read the name back exactly.
            main["res"] = "Character/hero_002/hero_\"002\".rm";
            parts["main"] = main;
            json["parts"] = parts;
            var locators = new JsonObject("locators");
            var head = new JsonObject("locator");
            head["bone"] = "Bip01 Head";
            // The offset is stored as a string from StringUtility.ToString and must parse back to
            // exactly (0, 1.5, -0.25).
            head["offset"] = StringUtility.ToString(new Vector3(0, 1.5f, -0.25f));
            locators["head"] = head;
            json["locators"] = locators;
            string file = Path.Combine(Path.GetTempPath(), "hero_002.txt");
            RareJson.Serialize(json, file, true);

            var desc = new RenderobjDesc();
            Assert.True(desc.ParseFromFile(ref file));
            File.Delete(file);
            Assert.Equal("hero_002", desc.strObjName);
            Assert.Equal("Character/hero_002/hero_\"002\".rm", desc.m_Parts["main"].strRenderableName);
            Assert.Equal("Bip01 Head", desc.m_Locators["head"].strBoneName);
            Assert.Equal(new Vector3(0, 1.5f, -0.25f), desc.m_Locators["head"].vOffset);
            // An enum member name given as a JSON string reads back as its number, 0 here.
            Assert.Equal(0, (int)RareJson.ParseJson("{\"follow\": \"LinkFollowType_Rotate\"}")["follow"]);
            // An unclosed object and a top-level array both give null. Below, text with an
            // unquoted key, passed to ParseFromFile directly, makes it return false.
            Assert.Null(RareJson.ParseJson("{\"name\": \"x\""));
            Assert.Null(RareJson.ParseJson("[1, 2]"));
            Assert.False(new RenderobjDesc().ParseFromFile(ref file, "{name: x}"));
        }
    }
}
