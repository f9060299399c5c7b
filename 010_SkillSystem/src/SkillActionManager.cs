/*
 * Hands out SkillAction objects, reusing pooled ones keyed by model and action name and building
 * new ones from XML action data when the pool has none. fillAction sorts each track event into the
 * action's base settings, a combo-respond command, or a command stored under the frame at which it
 * fires, then sets the total frame count. DestroySkillAction, reached from SkillAction.Release,
 * gives the action back to the pool.
 */
using UnityEngine;
using System.Collections.Generic;
using Client;
using Engine;
using Engine.Utility;
namespace SkillSystem
{
    public class SkillActionManager
    {
        private static SkillActionManager s_Instance = null;
        /// <summary>
        /// The instance is created lazily on first access and then reused for every later call.
        /// </summary>
        public static SkillActionManager instance
        {
            get
            {
                if (null == s_Instance)
                {
                    s_Instance = new SkillActionManager();
                }
                return s_Instance;
            }
        }

        public SkillAction getSkillActionFromPool(string skillName, string modelName, bool bCached = false)
        {
            SkillAction action = null;
            if (bCached)
            {
                // Pool keys take the form model@name; for example, model "Hero" and action
                // "Attack_01" give "Hero@Attack_01". With bCached, the key is entered in
                // downDestoryList once with false, and an existing entry is left unchanged.
                if (!SkillActionPool.downDestoryList.ContainsKey(modelName + "@" + skillName))
                {
                    SkillActionPool.downDestoryList.Add(modelName + "@" + skillName, false);
                }
            }
            // A null from the pool means no free action exists for this key, so a new one is
            // built. An action that does come from the pool is returned without being filled
            // again.
            action = SkillActionPool.instance.GetAction(modelName + "@" + skillName);
            if (action == null)
            {
                action = CreatSkillAction(skillName, modelName);
            }

            return action;
        }

        private SkillAction CreatSkillAction(string skillName, string modelName)
        {
            SkillAction action = new SkillAction();
            action.modelName = modelName;
            action.actionLabel = skillName;
            XmlAction_AfcData afcData = XmlActionManager.instance.getAfcData(modelName, skillName);

            fillAction(afcData, ref action);
            
            return action;
        }

        public void fillAction(XmlAction_AfcData afcData, ref SkillAction action)
        {
            action.lenght = afcData.length;

            int maxFrame = 0;

            for (int trackIndex = 0; trackIndex < afcData.trackList.Count; trackIndex++)
            {
                XmlTrack_AfcData track = afcData.trackList[trackIndex];
                List<AFC_Base_Data> eventList = track.EventList();
                for (int eventIndex = 0; eventIndex < eventList.Count; eventIndex++)
                {
                    AFC_Base_Data command = eventList[eventIndex];
                    // The event time becomes a frame index by rounding times multiplied by
                    // GlobalData.frameRate. For example, 0.5 at a frame rate of 30 gives 15, and 0
                    // stays 0.
                    int count = command.times == 0 ? 0 : Mathf.RoundToInt(command.times * GlobalData.frameRate);

                    if (command.eventsType == SkillActionCmd_Name.SKILL_ACTION_DATA)
                    {
                        AFC_SkillActionData_Data afc_SkillActionData = command as AFC_SkillActionData_Data;
                        if (afc_SkillActionData == null)
                        {
                            DeBugLogger.LogError(afcData.actionName);
                        }

                        action.fillData(afc_SkillActionData, afcData.actionName);
                        // If several ActionData events exist, the last one decides the settings
                        // and maxFrame. With none, totalFrame ends up as 0.
                        maxFrame = Mathf.RoundToInt(afcData.length * GlobalData.frameRate);
                    }
                    else
                        if (command.eventsType == SkillActionCmd_Name.Add_Combo_Respond)
                        {
                            // Combo-respond commands are initialised against the action but are
                            // not put in its frame map.
                            AFC_Base_Cmd afc = SkillActionLib.getAFC(command.eventsType);
                            afc.initAction(action, command);
                        }
                        else
                        {
                            if (command.eventsType == SkillActionCmd_Name.MOVE_BY_KEY_STATE)
                            {
                                // This sets the label to the action name again, the same value
                                // fillData assigns, before the command is stored like any other.
                                action.actionLabel = afcData.actionName;
                                action.AddActionFunction(count, command);
                            }
                            else
                            {
                                
                                action.AddActionFunction(count, command);
                            }
                        }

                }
            }
            // Assigned only after all tracks are read, so the result does not depend on where the
            // ActionData event sits among them.
            action.totalFrame = maxFrame;
        }
        public void DestroySkillAction(SkillAction action)
        {
            // A null action is ignored. Otherwise the pool takes the action back, and no Reset is
            // done here.
            if (action == null)
            {
                return;
            }
            SkillActionPool.instance.FreeObject(action);
        }
    }
}
