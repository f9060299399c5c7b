using System.Linq;
using System.Reflection;
using Client;
using Engine;
using EntitySystem;
using UnityEngine;

namespace Game.Tests
{
    // A battle as the client's start makes it: ClientGlobal with its systems and the data its start
    // loads (model descriptors, effect list, skill actions, hit boxes), driven each frame by GameStart,
    // in the map map_002 (a floor whose top is y 0).
    internal class Battle
    {
        static readonly Battle client = new Battle();
        internal IEntitySystem entities => ClientGlobal.Instance().GetEntitySystem();
        internal ICharacterSystem characters => ClientGlobal.Instance().GetCharacterSystem();

        internal static Battle Start()
        {
            Clear();
            TablesTests.StartGame();
            // The engine as a fresh process has it: no scene that an earlier test's reset took apart.
            typeof(RareEngine).Assembly.GetType("Engine.SceneManager").GetField("s_Inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            string map = "map/map_002.map";
            RareEngine.Instance().GetRenderSystem().EnterScene(ref map);
            PlayerLoop.Step();
            return client;
        }

        // Every unit removed and the entity pools emptied while their objects still stand.
        internal static void Clear()
        {
            if (client.entities == null)
                return;
            foreach (IObjView obj in client.characters.getAllCharacterList().ToList())
                client.characters.RemoveCharacter(obj);
            client.characters.DelCharacter();
            client.entities.Clear();
            ClientGlobal.Instance().MainPlayer = null;
            client.characters.setMainCharacter(null);
        }
    }
}
