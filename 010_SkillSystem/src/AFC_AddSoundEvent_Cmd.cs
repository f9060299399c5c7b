/*
 * Plays a single configured skill sound at the data's volume through the sound manager's cache. It
 * flags whether the actor is the main character, then finishes at once.
 */
using UnityEngine;
using Engine.Utility;
using Engine;

namespace SkillSystem
{
    public class AFC_AddSoundEvent_Cmd : AFC_Base_Cmd
    {
        public override void execute()
        {
            AFC_AddSoundEvent_Data data = getData() as AFC_AddSoundEvent_Data;
            Client.IObjView MObj = SkillSystem.getClientGlobal().GetCharacterSystem().getMainCharacter();
            SoundData sounddata = new SoundData(data.soundUrl, data.vol, "", false);
            SoundMgr.Instance.PlaySkillSEFromCache(sounddata, action.currentViewObj() == MObj);
            finished = true;
        }
    }
}
