using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CharacterSystem;
using Client;
using Engine;
using Engine.Utility;
using EntitySystem;
using SkillSystem;
using UnityEngine;

namespace Game.Tests
{
    // What ClientGlobal (004, which nothing starts yet) does for a battle: it makes the entity, skill,
    // character and hit-test systems through their creators (once a process, like the creators),
    // reads the model descriptors, skill actions and hit boxes, and drives the systems each frame.
    internal class Battle : IClientGlobal
    {
        internal static readonly Battle client = new Battle();
        internal readonly IEntitySystem entities;
        internal readonly ISkillSystem skills;
        internal readonly ICharacterSystem characters;
        internal readonly IHitTestSystem hitTest;

        Battle()
        {
            SkillActionLib.init();
            SkillActionDataLib.init();
            ComboConditionLib.init();
            entities = EntitySystemCreator.CreateEntitySystem(this);
            skills = SkillSystemCreator.CreateSkillSystem(this);
            characters = CharacterSystemCreator.CreateCharacterSystem(this);
            hitTest = HitTestSystemCreator.CreateHitTestSystem(this);
        }

        public IEntity MainPlayer { get; set; }
        public IEntity GetMainPlayer() => MainPlayer;
        public bool IsMainPlayer(IEntity ent) => ent != null && ent == MainPlayer;
        public IEntitySystem GetEntitySystem() => entities;
        public ISkillSystem GetSkillSystem() => skills;
        public ICharacterSystem GetCharacterSystem() => characters;

        // The start with its tables, then the battle's data, the map (map_002: a floor at y 0) and
        // the frame driver.
        internal static Battle Start()
        {
            Clear();
            TablesTests.StartGame();
            // The engine as a fresh process has it: no scene that an earlier test's reset took apart.
            typeof(RareEngine).Assembly.GetType("Engine.SceneManager").GetField("s_Inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            IRenderSystem rs = RareEngine.Instance().GetRenderSystem();
            FileUtils.Instance().LoadURLPathType("iOS", (www, p) => RareEngine.Instance().abManifest = www.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest"));
            FileUtils.Instance().LoadURLPathType("monsterconfig.unity3d", (www, p) =>
            {
                foreach (TextAsset ta in www.assetBundle.LoadAllAssets<TextAsset>())
                    rs.addRenderObjDesc(ta.text);
            });
            rs.initEffectPack(new List<EffectPack> { new EffectPack("fx_aura", "fx_common"), new EffectPack("fx_hit", "fx_common"), new EffectPack("Suoding01", "fx_common") });
            XmlActionManager.instance.init();
            HitBoxDataSystem.ins.init();
            PlayerLoop.Step();
            string map = "map/map_002.map";
            rs.EnterScene(ref map);
            new GameObject("ClientGlobal").AddComponent<Driver>();
            PlayerLoop.Step();
            return client;
        }

        // Every unit removed and the entity pools emptied while their objects still stand.
        internal static void Clear()
        {
            foreach (IObjView obj in client.characters.getAllCharacterList().ToList())
                client.characters.RemoveCharacter(obj);
            client.characters.DelCharacter();
            client.entities.Clear();
            client.MainPlayer = null;
        }

        class Driver : MonoBehaviour
        {
            void Update()
            {
                client.entities.Update(Time.deltaTime);
                client.characters.Update(Time.deltaTime);
            }

            void LateUpdate()
            {
                client.hitTest.LaterUpdate(Time.deltaTime);
                client.characters.DelCharacter();
                ShockEffectSystem.Update();
            }
        }
    }
}
