/*
 * Turns AI control messages for a character into battle events, and stores any supplied AI name on
 * the character's data. Start-once clears the skill-in-use flag before raising its event, so
 * execution begins afresh; start-immediately leaves that flag alone. Every message, handled or
 * not, is then passed to the base handler. Release announces removal and disposes judoT.
 */
using Engine;
using Engine.Utility;
using UnityEngine;
using Client;

namespace SkillSystem
{
    public class AIController : Controller
    {
        public AIController(int id, SkillPart sk)
            : base(id, sk)
        {
            
        }
        public override void Update(float dt)
        {
            base.Update(dt);
        }
        public JudgeCharHurtToMuchInShortTime judoT;
        private string aiName;
        public override void OnMessage(MessageCode code, object param1 = null, object param2 = null, object param3 = null)
        {
            switch (code)
            {
                case MessageCode.AI_START_ONCE://开始执行(放技能的时候重头开始)
                    if (param1 != null)
                    {
                        // param1 must be a string here, otherwise the cast throws
                        // InvalidCastException.
                        aiName = (string)param1;
                        skPart.obj.charData.aiName = aiName;
                    }
                    if (skPart.isUseSKillIng)
                    {
                        skPart.isUseSKillIng = false;
                    }
                    EventManager.sendEvent(new GEvent(BattleEventType.AI_START_ONE, skPart.obj));
                    break;
                case MessageCode.AI_START_IMMEDIATELY://开始执行,接着暂停的地方继续执行
                    if (param1 != null)
                    {
                        aiName = (string)param1;
                        skPart.obj.charData.aiName = aiName;
                    }
                    EventManager.sendEvent(new GEvent(BattleEventType.AI_START_IMM, skPart.obj));
                    break;
                case MessageCode.AI_PAUSED_ONCE://暂停执行
                    // Pause and resume send only the object's ID, unlike the start and remove
                    // events, which send the object itself.
                    EventManager.sendEvent(new GEvent(BattleEventType.AI_PAUSED_ONE, skPart.obj.GetID()));
                    break;
                case MessageCode.AI_RESUME_ONCE://继续执行
                    EventManager.sendEvent(new GEvent(BattleEventType.AI_RESUME_ONE, skPart.obj.GetID()));
                    break;
            }
            base.OnMessage(code, param1, param2, param3);
        }

        public override void Release()
        {
            EventManager.sendEvent(new GEvent(BattleEventType.AI_REMOVE_ONE, skPart.obj));
            // Nulling judoT after Dispose keeps a second Release from disposing it again.
            if (judoT != null)
            {
                judoT.Dispose();
                judoT = null;
            }
            base.Release();

        }
    }
}
