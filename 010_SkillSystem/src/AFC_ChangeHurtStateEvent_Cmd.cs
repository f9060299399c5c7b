/*
 * Maps a numeric hurt state to a character event name and dispatches that event on the acting
 * character's event dispatcher.
 */
using UnityEngine;
using Engine.Utility;
using Engine;
using Client;

namespace SkillSystem
{
    public class AFC_ChangeHurtStateEvent_Cmd : AFC_Base_Cmd
    {
        public override void execute()
        {
            AFC_ChangeHurtStateEvent_Data data = getData() as AFC_ChangeHurtStateEvent_Data;
            string e = "";
            // The values 0, 1 and 2 each select an event name. Any other value keeps the empty
            // string that e was initialized with, and that is what gets dispatched.
            switch (data.hurtState)
            {
                case 0:
                    e = CharEvent.Hurt_Normal;
                    break;
                case 1:
                    e = CharEvent.Hurt_HurtLie;
                    break;
                case 2:
                    e = CharEvent.Hurt_HurtLowFly;
                    break;
            }
            action.currentViewObj().Gevent.dispatchEvent(new GEvent(e, null));
        }
    }
}
