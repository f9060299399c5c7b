/*
 * Plays one sound, picked at random from a list, with a configured probability. The gate roll and
 * the pick both come from RandomSeed keyed by the character's pvpId. The sound plays only when the
 * roll is at or below data.randoms. It goes through the sound manager's cache, flagged by whether
 * the actor is the main character, and the command finishes whether or not it played.
 */
using UnityEngine;
using Engine.Utility;
using Engine;

namespace SkillSystem
{
    public class AFC_AddRandomSoundEvent_Cmd : AFC_Base_Cmd
    {
        public override void execute()
        {
            AFC_AddRandomSoundEvent_Data data = getData() as AFC_AddRandomSoundEvent_Data;

            float r = RandomSeed.getRandom(action.currentViewObj().charData.pvpId);
            if (r <= data.randoms)
            {
                Client.IObjView MObj = SkillSystem.getClientGlobal().GetCharacterSystem().getMainCharacter();
                SoundData sounddata = new SoundData(
                                                    data.soundUrlList[RandomSeed.random(action.currentViewObj().charData.pvpId, data.soundUrlList.Length)],
                                                    data.vol,
                                                    "",
                                                    false
                                                );
                SoundMgr.Instance.PlaySkillSEFromCache(sounddata, action.currentViewObj() == MObj);
            }
            finished = true;
        }
    }
}
