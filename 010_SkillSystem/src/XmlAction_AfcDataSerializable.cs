/*
 * Holds skill-action data in serializable containers: an asset keeps a list of actions, each
 * action keeps its tracks, and each track keeps one list per concrete event data type. addData
 * routes an AFC_Base_Data into the list that matches its runtime type and creates that list on
 * first use. EventList joins every typed list into one cached list of the base type, grouped by
 * type in a fixed order. ClearData swaps every list, the cache included, for a new empty one, so
 * the next EventList call rebuilds from lists that are now empty. Events added through addData
 * after EventList has built a non-empty cache do not show up in later EventList results until the
 * cache is emptied again.
 */
using UnityEngine;
using System.Collections.Generic;
namespace SkillSystem
{
    /// <summary>
    /// The asset's only content is this list of actions, so creating it through Unity's asset tools
    /// or ScriptableObject.CreateInstance gives an action list that starts empty rather than null.
    /// </summary>
    public class XmlAction_AfcDataSerilized : ScriptableObject
    {
        /// <summary>
        /// Every action in the asset is stored here, and the order of the list is the order the
        /// asset keeps.
        /// </summary>
        public List<XmlAction_AfcData> xmlTrack_AfcList = new List<XmlAction_AfcData>();

    }


    /// <summary>
    /// Marked Serializable so Unity can store its public fields inline inside the owning asset's
    /// list.
    /// </summary>
    [System.Serializable]
    public class XmlAction_AfcData
    {
        public string actionName;
        public float length;
        public bool loop = false;
        /// <summary>
        /// Each track groups its own events, and trackList starts empty so callers can add tracks
        /// without a null check.
        /// </summary>
        public List<XmlTrack_AfcData> trackList = new List<XmlTrack_AfcData>();
        /// <summary>
        /// SoundSEList and SkillEffectList have no initializer, unlike trackList, so a freshly
        /// constructed instance holds null in both until something assigns them.
        /// </summary>
        public List<string> SoundSEList;
        public List<string> SkillEffectList;
    }

    [System.Serializable]
    public class XmlTrack_AfcData
    {
        public string eventType;
        public string strTrackName;
        /// <summary>
        /// Defaults to true, so a track built in code counts as enabled unless this flag is
        /// cleared.
        /// </summary>
        public bool enabled = true;
        /// <summary>
        /// Private and not marked SerializeField, so Unity does not save this cache. After an asset
        /// loads it is null, which makes the first EventList call rebuild it from the typed lists.
        /// </summary>
        private List<AFC_Base_Data> _eventList;
        // track event parameters
        public List<AFC_SkillActionData_Data> ActionData;
        /// <summary>
        /// Unity matches saved data to fields by name. Renaming any of these lists, odd spellings
        /// such as canelPoint and destory included, loses their contents in existing assets unless
        /// the old name is kept, for example with FormerlySerializedAs.
        /// </summary>
        public List<AFC_AddComboRespond_Data> AddComboRespond;
        public List<AFC_ChangeDirectionByKeyState_Data> ChangeDirectionByKeyState;
        public List<AFC_MoveByKeyState_Data> MoveByKeyState;
        public List<AFC_StopMoveByKey_Data> StopMoveByKey;
        public List<AFC_ToSkillAction_Data> ToAction;
        /// <summary>
        /// Holds AFC_AddCancelPoint_Data entries. The field name is kept exactly as it stands
        /// because saved data is looked up by it.
        /// </summary>
        public List<AFC_AddCancelPoint_Data> canelPoint;
        public List<AFC_PlayAni_Data> playAni;
        public List<AFC_Jump_Data> jump;
        public List<AFC_Resume_Data> resume;
        public List<AFC_Paused_Data> paused;

        /// <summary>
        /// pausedByState holds AFC_PausedByState_Data, a list separate from paused. Each concrete
        /// type has its own list even where the names are alike.
        /// </summary>
        public List<AFC_PausedByState_Data> pausedByState;
        public List<AFC_ChangeHurtStateEvent_Data> changeHurtStateEvent;
        public List<AFC_AddEffect_Data> addEffect;
        public List<AFC_AddShock_Data> addShock;
        public List<AFC_AddSoundEvent_Data> addSound;
        public List<AFC_AddRandomSoundEvent_Data> addRSound;
        public List<AFC_ChangeWeapon_Data> changeWeapon;
        public List<AFC_AddProjectile_Data> addProjectile;
        public List<AFC_GetTargetPoint_Data> getTargetPoint;
        public List<AFC_HitToSkillAction_Data> hitToSkillAction;
        public List<AFC_Destory_Data> destory;
        public List<AFC_FollowTarget_Data> followTarget;
        public List<AFC_AddChar_Data> addChar;
        public List<AFC_AddBuff_Data> addBuff;
        public List<AFC_FlyHeight_Data> flyHeight;
        public List<AFC_AddItem_Data> addItem;
        public List<AFC_BeGod_Data> beGod;
        public List<AFC_DelEffect_Data> delEffect;


        /// <summary>
        /// Tests data against each concrete type in turn, adds it to the first list whose type
        /// matches and returns at once, so each call fills at most one list. It does not touch the
        /// _eventList cache. If EventList has already built a non-empty cache, the new entry stays
        /// out of EventList results until ClearData runs or the cache is otherwise emptied.
        /// </summary>
        public void addData(AFC_Base_Data data)
        {
            // The 'is' tests run top to bottom and the first match wins. If one data type derives
            // from another type in this chain, its objects land in whichever of the two lists is
            // tested first.
            if (data is AFC_SkillActionData_Data)
            {
                // Lists are created on first use because Unity-loaded or freshly built tracks may
                // still hold null here. Without this check the Add below would throw.
                if (ActionData == null)
                {
                    ActionData = new List<AFC_SkillActionData_Data>();
                }
                ActionData.Add(data as AFC_SkillActionData_Data);
                // Returning right after the add keeps later checks and the error log from running
                // for a type that was handled.
                return;
            }
            if (data is AFC_AddComboRespond_Data)
            {
                if (AddComboRespond == null)
                {
                    AddComboRespond = new List<AFC_AddComboRespond_Data>();
                }
                AddComboRespond.Add(data as AFC_AddComboRespond_Data);
                return;
            }
            if (data is AFC_ChangeDirectionByKeyState_Data)
            {
                if (ChangeDirectionByKeyState == null)
                {
                    ChangeDirectionByKeyState = new List<AFC_ChangeDirectionByKeyState_Data>();
                }
                ChangeDirectionByKeyState.Add(data as AFC_ChangeDirectionByKeyState_Data);
                return;
            }
            if (data is AFC_MoveByKeyState_Data)
            {
                if (MoveByKeyState == null)
                {
                    MoveByKeyState = new List<AFC_MoveByKeyState_Data>();
                }
                MoveByKeyState.Add(data as AFC_MoveByKeyState_Data);
                return;
            }
            if (data is AFC_StopMoveByKey_Data)
            {
                if (StopMoveByKey == null)
                {
                    StopMoveByKey = new List<AFC_StopMoveByKey_Data>();
                }
                StopMoveByKey.Add(data as AFC_StopMoveByKey_Data);
                return;
            }

            // The ToSkillAction type goes into the list named ToAction. List names and type names
            // do not always match, so a new type needs both a field and a branch here.
            if (data is AFC_ToSkillAction_Data)
            {
                if (ToAction == null)
                {
                    ToAction = new List<AFC_ToSkillAction_Data>();
                }
                ToAction.Add(data as AFC_ToSkillAction_Data);
                return;
            }
            if (data is AFC_AddCancelPoint_Data)
            {
                if (canelPoint == null)
                {
                    canelPoint = new List<AFC_AddCancelPoint_Data>();
                }
                canelPoint.Add(data as AFC_AddCancelPoint_Data);
                return;
            }
            if (data is AFC_PlayAni_Data)
            {
                if (playAni == null)
                {
                    playAni = new List<AFC_PlayAni_Data>();
                }
                playAni.Add(data as AFC_PlayAni_Data);
                return;
            }
            if (data is AFC_Jump_Data)
            {
                if (jump == null)
                {
                    jump = new List<AFC_Jump_Data>();
                }
                jump.Add(data as AFC_Jump_Data);
                return;
            }
            // In this method resume is tested before paused, while EventList adds paused before
            // resume. Test order only affects routing, not the order EventList returns.
            if (data is AFC_Resume_Data)
            {
                if (resume == null)
                {
                    resume = new List<AFC_Resume_Data>();
                }
                resume.Add(data as AFC_Resume_Data);
                return;
            }
            // For example, addData on an AFC_Paused_Data first creates paused if it is null and
            // then appends to it. paused then has one more entry and all other lists stay
            // unchanged.
            if (data is AFC_Paused_Data)
            {
                if (paused == null)
                {
                    paused = new List<AFC_Paused_Data>();
                }
                paused.Add(data as AFC_Paused_Data);
                return;
            }
            if (data is AFC_PausedByState_Data)
            {
                if (pausedByState == null)
                {
                    pausedByState = new List<AFC_PausedByState_Data>();
                }
                pausedByState.Add(data as AFC_PausedByState_Data);
                return;
            }
            if (data is AFC_ChangeHurtStateEvent_Data)
            {
                if (changeHurtStateEvent == null)
                {
                    changeHurtStateEvent = new List<AFC_ChangeHurtStateEvent_Data>();
                }
                changeHurtStateEvent.Add(data as AFC_ChangeHurtStateEvent_Data);
                return;
            }
            if (data is AFC_AddEffect_Data)
            {
                if (addEffect == null)
                {
                    addEffect = new List<AFC_AddEffect_Data>();
                }
                addEffect.Add(data as AFC_AddEffect_Data);
                return;
            }
            if (data is AFC_AddShock_Data)
            {
                if (addShock == null)
                {
                    addShock = new List<AFC_AddShock_Data>();
                }
                addShock.Add(data as AFC_AddShock_Data);
                return;
            }
            if (data is AFC_AddSoundEvent_Data)
            {
                if (addSound == null)
                {
                    addSound = new List<AFC_AddSoundEvent_Data>();
                }
                addSound.Add(data as AFC_AddSoundEvent_Data);
                return;
            }
            if (data is AFC_AddRandomSoundEvent_Data)
            {
                if (addRSound == null)
                {
                    addRSound = new List<AFC_AddRandomSoundEvent_Data>();
                }
                addRSound.Add(data as AFC_AddRandomSoundEvent_Data);
                return;
            }
            if (data is AFC_ChangeWeapon_Data)
            {
                if (changeWeapon == null)
                {
                    changeWeapon = new List<AFC_ChangeWeapon_Data>();
                }
                changeWeapon.Add(data as AFC_ChangeWeapon_Data);
                return;
            }
            if (data is AFC_AddProjectile_Data)
            {
                if (addProjectile == null)
                {
                    addProjectile = new List<AFC_AddProjectile_Data>();
                }
                addProjectile.Add(data as AFC_AddProjectile_Data);
                return;
            }
            if (data is AFC_GetTargetPoint_Data)
            {
                if (getTargetPoint == null)
                {
                    getTargetPoint = new List<AFC_GetTargetPoint_Data>();
                }
                getTargetPoint.Add(data as AFC_GetTargetPoint_Data);
                return;
            }
            if (data is AFC_HitToSkillAction_Data)
            {
                if (hitToSkillAction == null)
                {
                    hitToSkillAction = new List<AFC_HitToSkillAction_Data>();
                }
                hitToSkillAction.Add(data as AFC_HitToSkillAction_Data);
                return;
            }
            if (data is AFC_Destory_Data)
            {
                if (destory == null)
                {
                    destory = new List<AFC_Destory_Data>();
                }
                destory.Add(data as AFC_Destory_Data);
                return;
            }
            if (data is AFC_FollowTarget_Data)
            {
                if (followTarget == null)
                {
                    followTarget = new List<AFC_FollowTarget_Data>();
                }
                followTarget.Add(data as AFC_FollowTarget_Data);
                return;
            }
            if (data is AFC_AddChar_Data)
            {
                if (addChar == null)
                {
                    addChar = new List<AFC_AddChar_Data>();
                }
                addChar.Add(data as AFC_AddChar_Data);
                return;
            }
            if (data is AFC_AddBuff_Data)
            {
                if (addBuff == null)
                {
                    addBuff = new List<AFC_AddBuff_Data>();
                }
                addBuff.Add(data as AFC_AddBuff_Data);
                return;
            }
            if (data is AFC_FlyHeight_Data)
            {
                if (flyHeight == null)
                {
                    flyHeight = new List<AFC_FlyHeight_Data>();
                }
                flyHeight.Add(data as AFC_FlyHeight_Data);
                return;
            }
            if (data is AFC_AddItem_Data)
            {
                if (addItem == null)
                {
                    addItem = new List<AFC_AddItem_Data>();
                }
                addItem.Add(data as AFC_AddItem_Data);
                return;
            }
            if (data is AFC_BeGod_Data)
            {
                if (beGod == null)
                {
                    beGod = new List<AFC_BeGod_Data>();
                }
                beGod.Add(data as AFC_BeGod_Data);
                return;
            }
            // This is the last type branch. A new event data type needs a branch above this point,
            // a matching field, a line in ClearData and a loop in EventList, or it is handled only
            // in the places that were updated.
            if (data is AFC_DelEffect_Data)
            {
                if (delEffect == null)
                {
                    delEffect = new List<AFC_DelEffect_Data>();
                }
                delEffect.Add(data as AFC_DelEffect_Data);
                return;
            }

            // Reached when no type test matched: the event is logged with its eventsType and
            // dropped, and no list changes. A null data also fails every 'is' test and arrives
            // here, where reading data.eventsType throws, so callers must not pass null.
            Debug.LogError("没有这种类型请尽快添加;>>>> " + data.eventsType);
        }

        /// <summary>
        /// Replaces every list with a new empty instance instead of clearing the old ones. Lists
        /// that callers obtained earlier keep their old contents and are no longer linked to this
        /// track.
        /// </summary>
        public void ClearData()
        {
            // Emptying the cache matters because EventList rebuilds only when _eventList is null
            // or empty. Without this line it would keep returning events from before the reset.
            _eventList = new List<AFC_Base_Data>();
            ActionData = new List<AFC_SkillActionData_Data>();
            AddComboRespond = new List<AFC_AddComboRespond_Data>();
            ChangeDirectionByKeyState = new List<AFC_ChangeDirectionByKeyState_Data>();
            MoveByKeyState = new List<AFC_MoveByKeyState_Data>();
            StopMoveByKey = new List<AFC_StopMoveByKey_Data>();
            ToAction = new List<AFC_ToSkillAction_Data>();
            canelPoint = new List<AFC_AddCancelPoint_Data>();
            playAni = new List<AFC_PlayAni_Data>();
            jump = new List<AFC_Jump_Data>();
            resume = new List<AFC_Resume_Data>();
            paused = new List<AFC_Paused_Data>();
            pausedByState = new List<AFC_PausedByState_Data>();
            changeHurtStateEvent = new List<AFC_ChangeHurtStateEvent_Data>();
            addEffect = new List<AFC_AddEffect_Data>();
            addShock = new List<AFC_AddShock_Data>();
            addSound = new List<AFC_AddSoundEvent_Data>();
            addRSound = new List<AFC_AddRandomSoundEvent_Data>();
            changeWeapon = new List<AFC_ChangeWeapon_Data>();
            addProjectile = new List<AFC_AddProjectile_Data>();
            getTargetPoint = new List<AFC_GetTargetPoint_Data>();
            hitToSkillAction = new List<AFC_HitToSkillAction_Data>();
            destory = new List<AFC_Destory_Data>();
            followTarget = new List<AFC_FollowTarget_Data>();
            addChar = new List<AFC_AddChar_Data>();
            addBuff = new List<AFC_AddBuff_Data>();
            flyHeight = new List<AFC_FlyHeight_Data>();
            addItem = new List<AFC_AddItem_Data>();
            beGod = new List<AFC_BeGod_Data>();
            delEffect = new List<AFC_DelEffect_Data>();
        }


        /// <summary>
        /// Returns every event of the track as one list of the base type. It is built lazily and
        /// reused while the cache is non-empty. Events appear grouped by list in a fixed order, not
        /// in the order they were added. For example, calling addData with a jump event and then a
        /// playAni event yields playAni first and jump second.
        /// </summary>
        public List<AFC_Base_Data> EventList()
        {
            // The cache is rebuilt only when it is null or holds no entries. A track whose lists
            // are all empty therefore rebuilds on every call and returns an empty list each time.
            // A non-empty cache is returned unchanged, even if the typed lists changed since.
            if ((_eventList == null) || (_eventList.Count == 0))
            {
                // A new list is assigned here rather than the old one cleared, so a list that an
                // earlier caller holds is never altered by a rebuild.
                _eventList = new List<AFC_Base_Data>();
                // Each block skips a list that is null or empty, so tracks loaded with only some
                // event types filled still build without throwing.
                if (ActionData != null && ActionData.Count > 0)
                {
                    for (int i = 0; i < ActionData.Count; i++)
                    {
                        _eventList.Add(ActionData[i]);
                    }
                }

                if (AddComboRespond != null && AddComboRespond.Count > 0)
                {
                    for (int i = 0; i < AddComboRespond.Count; i++)
                    {
                        _eventList.Add(AddComboRespond[i]);
                    }
                }

                if (ChangeDirectionByKeyState != null && ChangeDirectionByKeyState.Count > 0)
                {
                    for (int i = 0; i < ChangeDirectionByKeyState.Count; i++)
                    {
                        _eventList.Add(ChangeDirectionByKeyState[i]);
                    }
                }

                if (MoveByKeyState != null && MoveByKeyState.Count > 0)
                {
                    for (int i = 0; i < MoveByKeyState.Count; i++)
                    {
                        _eventList.Add(MoveByKeyState[i]);
                    }
                }

                if (StopMoveByKey != null && StopMoveByKey.Count > 0)
                {
                    for (int i = 0; i < StopMoveByKey.Count; i++)
                    {
                        _eventList.Add(StopMoveByKey[i]);
                    }
                }
                if (ToAction != null && ToAction.Count > 0)
                {
                    for (int i = 0; i < ToAction.Count; i++)
                    {
                        _eventList.Add(ToAction[i]);
                    }
                }
                if (canelPoint != null && canelPoint.Count > 0)
                {
                    for (int i = 0; i < canelPoint.Count; i++)
                    {
                        _eventList.Add(canelPoint[i]);
                    }
                }
                if (playAni != null && playAni.Count > 0)
                {
                    for (int i = 0; i < playAni.Count; i++)
                    {
                        _eventList.Add(playAni[i]);
                    }
                }
                if (jump != null && jump.Count > 0)
                {
                    for (int i = 0; i < jump.Count; i++)
                    {
                        _eventList.Add(jump[i]);
                    }
                }
                // paused is copied before resume here, the opposite of the order in the addData
                // chain and the field declarations. Anything that depends on position in the
                // returned list sees paused entries first.
                if (paused != null && paused.Count > 0)
                {
                    for (int i = 0; i < paused.Count; i++)
                    {
                        _eventList.Add(paused[i]);
                    }
                }
                if (resume != null && resume.Count > 0)
                {
                    for (int i = 0; i < resume.Count; i++)
                    {
                        _eventList.Add(resume[i]);
                    }
                }
                // The blocks from pausedByState down to delEffect follow the same pattern and add
                // their lists in declaration order after paused and resume.
                if (pausedByState != null && pausedByState.Count > 0)
                {
                    for (int i = 0; i < pausedByState.Count; i++)
                    {
                        _eventList.Add(pausedByState[i]);
                    }
                }
                if (changeHurtStateEvent != null && changeHurtStateEvent.Count > 0)
                {
                    for (int i = 0; i < changeHurtStateEvent.Count; i++)
                    {
                        _eventList.Add(changeHurtStateEvent[i]);
                    }
                }
                if (addEffect != null && addEffect.Count > 0)
                {
                    for (int i = 0; i < addEffect.Count; i++)
                    {
                        _eventList.Add(addEffect[i]);
                    }
                }
                if (addShock != null && addShock.Count > 0)
                {
                    for (int i = 0; i < addShock.Count; i++)
                    {
                        _eventList.Add(addShock[i]);
                    }
                }
                if (addSound != null && addSound.Count > 0)
                {
                    for (int i = 0; i < addSound.Count; i++)
                    {
                        _eventList.Add(addSound[i]);
                    }
                }
                if (addRSound != null && addRSound.Count > 0)
                {
                    for (int i = 0; i < addRSound.Count; i++)
                    {
                        _eventList.Add(addRSound[i]);
                    }
                }
                if (changeWeapon != null && changeWeapon.Count > 0)
                {
                    for (int i = 0; i < changeWeapon.Count; i++)
                    {
                        _eventList.Add(changeWeapon[i]);
                    }
                }
                if (addProjectile != null && addProjectile.Count > 0)
                {
                    for (int i = 0; i < addProjectile.Count; i++)
                    {
                        _eventList.Add(addProjectile[i]);
                    }
                }
                if (getTargetPoint != null && getTargetPoint.Count > 0)
                {
                    for (int i = 0; i < getTargetPoint.Count; i++)
                    {
                        _eventList.Add(getTargetPoint[i]);
                    }
                }
                if (hitToSkillAction != null && hitToSkillAction.Count > 0)
                {
                    for (int i = 0; i < hitToSkillAction.Count; i++)
                    {
                        _eventList.Add(hitToSkillAction[i]);
                    }
                }
                if (destory != null && destory.Count > 0)
                {
                    for (int i = 0; i < destory.Count; i++)
                    {
                        _eventList.Add(destory[i]);
                    }
                }
                if (followTarget != null && followTarget.Count > 0)
                {
                    for (int i = 0; i < followTarget.Count; i++)
                    {
                        _eventList.Add(followTarget[i]);
                    }
                }
                if (addChar != null && addChar.Count > 0)
                {
                    for (int i = 0; i < addChar.Count; i++)
                    {
                        _eventList.Add(addChar[i]);
                    }
                }
                if (addBuff != null && addBuff.Count > 0)
                {
                    for (int i = 0; i < addBuff.Count; i++)
                    {
                        _eventList.Add(addBuff[i]);
                    }
                }
                if (flyHeight != null && flyHeight.Count > 0)
                {
                    for (int i = 0; i < flyHeight.Count; i++)
                    {
                        _eventList.Add(flyHeight[i]);
                    }
                }
                if (addItem != null && addItem.Count > 0)
                {
                    for (int i = 0; i < addItem.Count; i++)
                    {
                        _eventList.Add(addItem[i]);
                    }
                }
                if (beGod != null && beGod.Count > 0)
                {
                    for (int i = 0; i < beGod.Count; i++)
                    {
                        _eventList.Add(beGod[i]);
                    }
                }
                // delEffect is the last group, so its entries always come at the end of the
                // returned list after every other type.
                if (delEffect != null && delEffect.Count > 0)
                {
                    for (int i = 0; i < delEffect.Count; i++)
                    {
                        _eventList.Add(delEffect[i]);
                    }
                }
            }

            // The cached list itself is returned, not a copy. A caller that adds to or removes
            // from it changes what later calls return, and removing every entry forces a rebuild
            // on the next call.
            return _eventList;
        }
    }
}
