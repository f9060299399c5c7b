/*
 * Shakes the main camera node using the data's power, angle, duration, frequency, decay and random
 * angle. A power of zero skips the shake, but the command still finishes.
 */
using UnityEngine;
using Engine;
using Engine.Utility;

namespace SkillSystem
{
    public class AFC_AddShock_Cmd : AFC_Base_Cmd
    {
        public override void execute()
        {
            AFC_AddShock_Data data = getData() as AFC_AddShock_Data;
            if (data.power == 0) //震动幅度为0则不震动
            {
                finished = true;
                return;
            }
            string path = "MainCamera";
            ShockEffectSystem.shock(RareEngine.Instance().GetRenderSystem().GetCamera(ref path).GetNode(), data.power, data.angle, data.time, data.frequency, data.decay, data.randomAngle, false);
            finished = true;
        }
    }
}
