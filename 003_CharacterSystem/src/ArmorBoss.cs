/*
 * A boss character that keeps entity caching on and marks itself as a boss once the shared
 * character setup has run.
 */
using Engine.Utility;
using SkillSystem;

namespace CharacterSystem
{
    public class ArmorBoss : Character
    {

        public ArmorBoss(string url, Client.CtrlType ctrlType)
            : base(url, ctrlType)
        {

        }
        public override void init()
        {
            // This has to be set before base.init, because Character.init passes Cached to
            // CreateEntity.
            Cached = true;
            base.init();
            // This runs after base.init has set the type to Player, so Boss is the value that
            // stays.
            charType = Client.CharacterType.Boss;
        }
    }
}
