/*
 * Keeps the registry of live game objects (characters, monsters, buildings, items, projectiles and
 * skill objects), creates them from the character and model config tables, and picks attack
 * targets for them. Creation runs CreateCharacterByCFGData → CreateCharacter →
 * CharacterDataSystem, which registers each object in the id dictionary, the update list and, for
 * some types, a per-type list, and counts monsters per camp. Removal has two steps:
 * RemoveCharacter queues an object and DelCharacter later disposes every queued one, undoing the
 * same lists and counts. getTarget stores the seeker's position and facing in fields that
 * withinSight, getTargetFromList and chkMyTarget read, so those helpers rely on the most recent
 * getTarget call.
 */
using System;
using System.Collections.Generic;
using Client;
using UnityEngine;
using Engine;
using Engine.Utility;

namespace CharacterSystem
{
    /// <summary>
    /// Per-type lists are filled by CreateCharacter and emptied by DisposeCharacter. getTarget
    /// searches them in a priority order that depends on the seeker's attPriorityType.
    /// </summary>
    public class CharacterSystem : ICharacterSystem
    {
        /// <summary>
        /// Static so the static ClientGlobal() accessor works. Each construction overwrites it.
        /// </summary>
        private static IClientGlobal m_ClientGlobal = null;

        /// <summary>
        /// Counter for automatic pvp ids. It is pre-incremented, so the first id handed out is
        /// 10001. Being static, it is shared by every instance.
        /// </summary>
        private static int s_objView_id = 10000;

        /// <summary>
        /// Objects waiting for DelCharacter. Static, so the queue is shared across instances.
        /// </summary>
        private static List<IObjView> m_DelList = new List<IObjView>();

        /// <summary>
        /// Looked up by getCharacterByPvpId when no fly index is given. This class never adds to or
        /// removes from either dictionary.
        /// </summary>
        public static Dictionary<int, IObjView> playerList = new Dictionary<int, IObjView>();
        /// <summary>
        /// Keys are the pvp id, PVPType.FLY_F and the fly index concatenated into one string, as
        /// built in getCharacterByPvpId.
        /// </summary>
        public static Dictionary<string, IObjView> flyList = new Dictionary<string, IObjView>();

        private static List<CharacterData> m_charDList = new List<CharacterData>();

        //判断阵营设置
        public static int myCamp = 1;
        /// <summary>
        /// myCamp is compared with a new object's camp to choose the red-team model and the
        /// EXCLUSIVE attack priority.
        /// </summary>
        public static int enemyCamp = 1;

        /// <summary>
        /// Copied onto each object in CreateCharacter. Changing it later does not affect objects
        /// that already exist.
        /// </summary>
        public bool isDebug { get { return misDebug; } set { misDebug = value; } }
        private bool misDebug = false;

        /// <summary>
        /// Suffix added to the model resource name when the model uses team colours and the camp is
        /// not myCamp.
        /// </summary>
        private string redTeam = "_red";

        public CharacterSystem(IClientGlobal clientGlobal)
        {
            m_ClientGlobal = clientGlobal;
        }

        public static IClientGlobal ClientGlobal()
        {
            return m_ClientGlobal;
        }

        /// <summary>
        /// Keyed by charData.ObjViewID in CreateCharacter and by GetID() in DisposeCharacter. A
        /// later object with the same id overwrites the earlier entry.
        /// </summary>
        private Dictionary<int, IObjView> m_IObjView = new Dictionary<int, IObjView>();

        /// <summary>
        /// Every registered object, in creation order. Update ticks each one, and nothing is added
        /// to it twice.
        /// </summary>
        private List<IObjView> m_IObjViewList = new List<IObjView>();

        /// <summary>
        /// Set through setMainCharacter, which CreateCharacter calls when isMyPlayer is true.
        /// </summary>
        private IObjView m_mainChar = null;

        private Dictionary<int, CharacterData> m_charDDic = new Dictionary<int, CharacterData>();

        private List<IObjView> m_MonsterList = new List<IObjView>();

        private List<IObjView> m_BuildingList = new List<IObjView>();

        private List<IObjView> m_CharacterList = new List<IObjView>();

        /// <summary>
        /// Holds only CHARACTER-type objects, the same ones that also go into m_CharacterList.
        /// </summary>
        private List<IObjView> m_PlayerList = new List<IObjView>();

        /// <summary>
        /// Live count per camp of monsters plus EMNU-type buildings. It goes up at config creation,
        /// goes down at disposal and is clamped at 0.
        /// </summary>
        private Dictionary<int, int> campMonsterNumDic = new Dictionary<int, int>();

        /// <summary>
        /// Adds a 0 entry for an unknown camp, so reading a count never throws.
        /// </summary>
        public int getCampMonsterCount(int camp = 1)
        {
            if (!campMonsterNumDic.ContainsKey(camp))
            {
                campMonsterNumDic[camp] = 0;
            }
            return campMonsterNumDic[camp];
        }

        public List<IObjView> getAllCharacterList()
        {
            return m_IObjViewList;
        }

        public List<IObjView> getAllMonsterList()
        {
            return m_MonsterList;
        }

        public List<IObjView> getAllBuildingList()
        {
            return m_BuildingList;
        }

        public List<IObjView> getAllPlayerList()
        {
            return m_PlayerList;
        }

        public IObjView getMainCharacter()
        {
            return m_mainChar;
        }

        public void setMainCharacter(IObjView obj)
        {
            m_mainChar = obj;
        }

        /// <summary>
        /// Returns null for an unknown id rather than throwing.
        /// </summary>
        public IObjView getCharacterById(int id)
        {
            if (m_IObjView.ContainsKey(id))
            {
                return m_IObjView[id];
            }
            else
                return null;
        }

        /// <summary>
        /// With flyIdx set, only flyList is searched. For example, pvp id 7 with flyIdx 2 uses the
        /// key "7", then FLY_F, then "2". Otherwise playerList is searched by pvp id. Either path
        /// returns null when nothing matches.
        /// </summary>
        public IObjView getCharacterByPvpId(int PvpId, int flyIdx = -1)
        {
            if (flyIdx != -1)
            {
                var key = string.Concat(PvpId, PVPType.FLY_F, flyIdx);
                if (flyList.ContainsKey(key))
                {
                    return flyList[key] as IObjView;
                }

                return null;
            }
            if (playerList.ContainsKey(PvpId))
            {
                return playerList[PvpId] as IObjView;
            }

            return null;
        }

        //角色数据需要一定时间的延迟才能移除,否则会有奇怪的错误,比如显示隐藏等操作会报错
        public void RemoveCharacter(IObjView objView)
        {
            // Calling this twice for the same object queues it once. Turning off hitCheck right
            // away takes the object out of hit checks while it waits for DelCharacter.
            if (!m_DelList.Contains(objView))
            {
                CharacterData charData = objView.charData as CharacterData;
                charData.hitCheck = false;
                m_DelList.Add(objView);
            }
        }

        /// <summary>
        /// Undoes everything registration did: the monster count, the per-type lists, the update
        /// list, the id dictionary and the highlighted lastTarget. It then releases the view. The
        /// monster-count condition must match the one in CreateCharacterByCFGData, or the per-camp
        /// counts drift.
        /// </summary>
        private void DisposeCharacter(IObjView objView)
        {
            if (objView == null)
            {
                return;
            }

            if (objView.charType == CharacterType.MONSTER || (objView.charType == CharacterType.BUILDING && objView.charData.buildingType == BuildingType.EMNU))
                recordMonsterNum(false, objView);

            if (m_MonsterList.Contains(objView))
                m_MonsterList.Remove(objView);

            if (m_BuildingList.Contains(objView))
                m_BuildingList.Remove(objView);

            if (m_PlayerList.Contains(objView))
                m_PlayerList.Remove(objView);

            if (m_CharacterList.Contains(objView))
                m_CharacterList.Remove(objView);

            int uid = objView.GetID();
            //如果List中存在 则先将该objView处理后再从List移除
            if (m_IObjViewList.Contains(objView))
                m_IObjViewList.Remove(objView);

            // Clears the reference so setTargetRange never calls a released object.
            if (lastTarget == objView)
                lastTarget = null;

            m_IObjView.Remove(uid);

            objView.Release();
            objView = null;
        }

        private void recordMonsterNum(bool isAdd, IObjView objView)
        {
            if (objView == null)
                return;

            int count = isAdd ? 1 : -1;
            if (!campMonsterNumDic.ContainsKey(objView.camp))
            {
                campMonsterNumDic[objView.camp] = 0;
            }
            campMonsterNumDic[objView.camp] += count;
            if (campMonsterNumDic[objView.camp] <= 0)
            {
                campMonsterNumDic[objView.camp] = 0;
            }
        }

        /// <summary>
        /// Ticks every registered object, then the shared character data. This class removes
        /// objects only in DelCharacter, so it never changes the list during this loop.
        /// </summary>
        public void Update(float dt)
        {
            for (int i = 0; i < m_IObjViewList.Count; ++i)
            {
                m_IObjViewList[i].Update(dt);
            }
            CharacterDataSystem.Update(dt);
        }

        /// <summary>
        /// Call this outside Update. It disposes every queued object and then empties the queue, so
        /// each one is disposed once per RemoveCharacter.
        /// </summary>
        public void DelCharacter()
        {
            for (int i = 0; i < m_DelList.Count; ++i)
            {
                DisposeCharacter(m_DelList[i]);
            }
            m_DelList.Clear();
        }

        /// <summary>
        /// Looks up the character row, then its model row, and builds the resource path from the
        /// model's CharType. A missing id is logged before the lookup. The camp defaults to 2 here,
        /// while CreateCharacter defaults to 1.
        /// </summary>
        public IObjView CreateCharacterByCFGData(int charId, CtrlType ctrlType, bool isMyPlayer = false, int pvpId = -1, OnCreateRenderObj avatarComCallback = null, int camp = 2)
        {
            IObjView curCharacter = null;

            if (!CfgData.character.ContainsKey(charId))
            {
                DeBugLogger.LogError("角色character表Id不存在: " + charId);
            }
            t_s_character charTs = CfgData.character[charId];
            if (!CfgData.charModel.ContainsKey(charTs.CharModelID))
            {
                DeBugLogger.LogError("角色charModel表Id不存在: " + charId);
            }
            t_s_charModel charMdTs = CfgData.charModel[charTs.CharModelID];
            string resobjName = charMdTs.ResObj;

            // For example, a team-coloured model with ResObj "knight" created for another camp
            // becomes "knight_red", giving the URL "Character/knight_red.txt".
            if (charMdTs.teamColor == 1 && camp != myCamp)
            {
                resobjName = resobjName + redTeam;
            }

            CharacterType charType = CharacterType.CHARACTER;
            string url = "";
            bool createBody = true;

            // CHARACTER and ITEM models load from Character/. MONSTER, BUILDING and the two skill
            // types load from Monster/. BUFF picks its folder by whether the name contains "mst_".
            // A CharType not listed leaves charType as CHARACTER and url empty.
            switch (charMdTs.CharType)
            {
                case (int)CharacterType.CHARACTER:
                    url = "Character/" + resobjName + ".txt";
                    charType = CharacterType.CHARACTER;
                    break;
                case (int)CharacterType.MONSTER:
                    charType = CharacterType.MONSTER;
                    url = "Monster/" + resobjName + ".txt";
                    break;
                case (int)CharacterType.ITEM:
                    charType = CharacterType.ITEM;
                    url = "Character/" + resobjName + ".txt";
                    break;
                case (int)CharacterType.BUFF:
                    {
                        charType = CharacterType.BUFF;

                        string path = "Character/";
                        if (resobjName.Contains("mst_"))
                        {
                            path = "Monster/";
                        }
                        url = path + resobjName + ".txt";
                        break;
                    }
                case (int)CharacterType.BUILDING:
                    charType = CharacterType.BUILDING;
                    url = "Monster/" + resobjName + ".txt";
                    break;
                case (int)CharacterType.CARDSKILL:
                    charType = CharacterType.CARDSKILL;
                    url = "Monster/" + resobjName + ".txt";
                    createBody = false;
                    break;
                case (int)CharacterType.NIVOSESKILL:
                    charType = CharacterType.NIVOSESKILL;
                    url = "Monster/" + resobjName + ".txt";
                    createBody = false;
                    break;
            }
            curCharacter = CreateCharacter(resobjName, charType, ctrlType, url, isMyPlayer, pvpId, avatarComCallback, charMdTs.modelName, -1, camp);
            // Runs after CreateCharacter, so the object's data already exists and has its camp and
            // type. Config values then overwrite the defaults.
            initCharacterDataByCfgData(curCharacter.charData, charTs, charMdTs);

            // The building type is only known once the config has been applied, so the count is
            // taken after initCharacterDataByCfgData.
            if (charType == CharacterType.MONSTER || (charType == CharacterType.BUILDING && curCharacter.charData.buildingType == BuildingType.EMNU))
                recordMonsterNum(true, curCharacter);

            return curCharacter;
        }

        /// <summary>
        /// Copies the config rows into the character data. The health maximum and current value
        /// both start at Live.
        /// </summary>
        public void initCharacterDataByCfgData(CharacterData charD, t_s_character charTs, t_s_charModel charMdTs)
        {
            charD.CharId = charTs.CharId;
            charD.Icon = charMdTs.Icon;
            charD.LiveGroove = charMdTs.LiveGroove;
            charD.TemplateName = charTs.name;
            charD.level = charTs.Level;
            charD.bornSuperArmLevel = charMdTs.BornSuperArmor;

            charD.aiName = charMdTs.aiModel;

            charD.HpMax = charTs.Live;
            charD.HpCur = charTs.Live;
            charD.Attack = charTs.Attack;
            // The config stores milliseconds. For example, 1500 becomes 1.5 seconds.
            charD.attackTime = charMdTs.attackTime / 1000f;
            charD.moveSpeed = charMdTs.Speed;
            // A null skill list keeps whatever list the data already had.
            if (charMdTs.SkillIdList != null)
            {
                charD.SkillIDlist = charMdTs.SkillIdList;
            }

            charD.isFindPathed = charMdTs.FindPath == 1 ? true : false;

            charD.flyingHeight = charMdTs.flyingHeight;
            charD.charAutoMoveAtkViewRadius = charMdTs.charWarningViewRadius;
            // Characters in the player's own camp always get EXCLUSIVE targeting, whatever the
            // config says. Everyone else uses the configured priority.
            if (charD.camp == myCamp && charD.charType == CharacterType.CHARACTER)
            {
                charD.attPriorityType = AttPriorityType.EXCLUSIVE;
            }
            else
            {
                charD.attPriorityType = (AttPriorityType)charMdTs.attPriorityType;
            }
            charD.attMonsterType = (AttMonsterType)charMdTs.attMonsterType;

            charD.patrolingViewRadius = charMdTs.patorlingViewRadius;
            charD.patrolingViewAngle = charMdTs.patorlingViewAngle;
            charD.isAirMonster = charMdTs.isAirMonster == 1 ? true : false;
            charD.warningViewRadius = charMdTs.warningViewRadius;
            charD.traceDistance = charMdTs.traceDistance;

            charD.buildingType = (BuildingType)charMdTs.BuildingType;
            // Only the values 1 to 3 are applied. Anything else leaves the current body size
            // unchanged.
            if (charMdTs.BodySize > 0 && charMdTs.BodySize < 4)
            {
                charD.bodySize = (BodySize)charMdTs.BodySize;
            }

            charD.liftTime = charMdTs.lifetime;

            // Buildings start with frozen AI.
            if (charD.charType == CharacterType.BUILDING)
            {
                charD.aiState = AIState.FREEZE;
            }
        }

        /// <summary>
        /// Creates the object for its type, attaches newly created data, sets camp and callback,
        /// calls init, and then registers it. A pvpId of -1 takes the next automatic id. Only
        /// CHARACTER, MONSTER and BUILDING objects join per-type lists, so other types are never
        /// targeted by getTarget.
        /// </summary>
        public IObjView CreateCharacter(string ResobjName, CharacterType charType, CtrlType ctrlType, string url, bool isMyPlayer = false, int pvpId = -1, OnCreateRenderObj avatarComCallback = null, string modelName = "", int parentPvpId = -1, int camp = 1)
        {
            //初始化对象IObjView
            IObjView curCharacter = null;
            if (pvpId == -1)
            {
                pvpId = ++s_objView_id;
            }

            switch (charType)
            {
                case CharacterType.CHARACTER:
                    curCharacter = new Character(url, ctrlType);
                    m_PlayerList.Add(curCharacter as IObjView);
                    m_CharacterList.Add(curCharacter as IObjView);
                    break;
                case CharacterType.MONSTER:
                    curCharacter = new Monster(url, ctrlType);
                    m_MonsterList.Add(curCharacter as IObjView);
                    m_CharacterList.Add(curCharacter as IObjView);
                    break;
                case CharacterType.ITEM:
                    curCharacter = new Item(url, ctrlType);
                    break;
                case CharacterType.ARMOR_BOSS:
                    curCharacter = new ArmorBoss(url, ctrlType);
                    break;
                case CharacterType.SUPER_ARMOR_BOSS:
                    curCharacter = new SuperArmorBoss(url, ctrlType);
                    break;
                case CharacterType.BUFF:
                    curCharacter = new Projectile(url, ctrlType);
                    break;
                case CharacterType.BUILDING:
                    {
                        curCharacter = new Building(url, ctrlType);
                        m_BuildingList.Add(curCharacter as IObjView);
                        break;
                    }
                case CharacterType.CARDSKILL:
                    curCharacter = new CardSkill(url, ctrlType);
                    break;
                case CharacterType.NIVOSESKILL:
                    curCharacter = new NivoseSkill(url, ctrlType);
                    break;
            }
            curCharacter.isDebug = isDebug;
            // The data is created here, before camp and init, because both of those work on the
            // object's data.
            curCharacter.setData(CreatCharacterData(ref curCharacter, pvpId, charType, ResobjName, modelName, parentPvpId));
            curCharacter.camp = camp;
            if (avatarComCallback != null)
            {
                // The callback is attached before init and before chkCalllBackOnCreateRenderObj,
                // so it can be reached as soon as the render object exists.
                curCharacter.AvatarComCallback = avatarComCallback;
            }
            curCharacter.init();

            // Marks the object as the local player in the global client and in the character
            // system that the global client returns.
            if (isMyPlayer)
            {
                ClientGlobal().MainPlayer = curCharacter.getEntity();
                ClientGlobal().GetCharacterSystem().setMainCharacter(curCharacter);
                curCharacter.charData.myPlayer = true;
            }

            m_IObjView[curCharacter.charData.ObjViewID] = curCharacter;

            //如果List中不存在该curCharacter 则添加, 存在则不添加 不再重复添加
            if (!m_IObjViewList.Contains(curCharacter))
                m_IObjViewList.Add(curCharacter);

            // Runs last, after the object is fully registered.
            curCharacter.chkCalllBackOnCreateRenderObj();
            return curCharacter;
        }

        public CharacterData CreatCharacterData(ref IObjView obj, int pvpId, CharacterType charType, string ResobjName, string modelName = "", int parentPvpId = -1)
        {
            CharacterData charData = CharacterDataSystem.CreatCharacterData(ref obj, pvpId, charType, ResobjName, modelName, parentPvpId);
            return charData;
        }

        //获取角色属性字典
        public CharacterData getCharacterDataByPvpId(int pvpId, int flyIdx = -1)
        {
            return CharacterDataSystem.getCharacterDataByPvpId(pvpId, flyIdx);
        }

        /// <summary>
        /// Scans list for the seeker obj, measuring from m_playerVect and m_vectForward as set by
        /// getTarget. It skips same-camp candidates, candidates whose state id is 3 and those with
        /// bearEnabled off. Air monsters are skipped unless attMonsterType is ALL. When chkHatred
        /// is set, the highest hatred wins and the first one found wins ties. Otherwise, getNear
        /// takes the nearest. Otherwise, the first candidate in sight is returned.
        /// </summary>
        private void getTargetFromList(ref IObjView target, IObjView obj, List<IObjView> list, float radius = 5.0f, float angle = 45.0f, Boolean getNear = false, Boolean chkHatred = false)
        {
            int hatredMax = 0;
            int hatred = 0;
            float distanceMin = 0;
            target = null;
            for (int i = 0; i < list.Count; i++)
            {
                IObjView tmp = list[i];
                if (tmp.camp == obj.camp || tmp.GetCurStateID() == 3 || tmp.charData.bearEnabled == false)
                {
                    continue;
                }
                if (obj.charData.attMonsterType != AttMonsterType.ALL && tmp.charData.isAirMonster)
                {
                    continue;
                }
                // The candidate's own radius widens the range. For example, a search radius of 5
                // with a candidate radius of 1 checks up to 6 units.
                float angleTmp = withinSight(tmp.getEntity().GetPos(), m_playerVect, (radius + tmp.charData.radius), angle);
                // withinSight returns the distance, or -1 when out of sight. Only a positive
                // result counts, so a candidate at distance 0 is also passed over.
                if (angleTmp > 0)
                {
                    if (chkHatred)
                    {
                        if (target == null)
                        {
                            target = tmp;
                            // getHatred returns 0 for a candidate missing from the hatred list, so
                            // the first candidate stays the choice until one with strictly higher
                            // hatred appears.
                            hatredMax = getHatred(obj, target);
                        }
                        else
                        {
                            hatred = getHatred(obj, tmp);
                            if (hatred > hatredMax)
                            {
                                target = tmp;
                                hatredMax = hatred;
                            }
                        }
                        continue;
                    }

                    if (getNear)
                    {
                        if (target == null)
                        {
                            target = tmp;
                            distanceMin = angleTmp;
                        }
                        else
                        {
                            if (angleTmp < distanceMin)
                            {
                                distanceMin = angleTmp;
                                target = tmp;
                            }
                        }
                        continue;
                    }
                    else
                    {
                        target = tmp;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Keeps the current target if chkMyTarget still finds it in sight. Otherwise it searches
        /// the per-type lists in the order set by attPriorityType. A priority type not handled here
        /// returns null. A found target is stored in obj.target.
        /// </summary>
        public IObjView getTarget(IObjView obj, float radius = 5.0f, float angle = 45.0f, Boolean getNear = false, Boolean chkHatred = false)
        {
            // Both fields must be set before any helper runs, because withinSight and
            // getTargetFromList read them instead of taking parameters.
            m_playerVect = obj.getEntity().GetPos();

            m_vectForward = obj.getEntity().GetTransForm().forward;

            IObjView tar = null;

            IObjView target2 = null;

            switch (obj.charData.attPriorityType)
            {
                case AttPriorityType.BUILDING_PRIORITY:
                    {
                        target2 = chkMyTarget(obj, m_playerVect, radius, angle);
                        if (target2 != null)
                        {
                            return target2;
                        }

                        getTargetFromList(ref tar, obj, m_BuildingList, radius, angle, getNear, chkHatred);
                        break;
                    }
                case AttPriorityType.CHARACTER_PRIORITY:
                    {
                        target2 = chkMyTarget(obj, m_playerVect, radius, angle);
                        if (target2 != null)
                        {
                            return target2;
                        }
                        getTargetFromList(ref tar, obj, m_CharacterList, radius, angle, getNear, chkHatred);
                        break;
                    }
                case AttPriorityType.MONSTER_PRIORITY:
                    target2 = chkMyTarget(obj, m_playerVect, radius, angle);
                    // A current target that is a CHARACTER is kept only by TOWER or HERO_MAIN_BASE
                    // seekers. Any other seeker switches to a monster, then a building, in sight,
                    // and falls back to the character only when neither is found.
                    if (target2 != null)
                    {
                        if (target2.charType == CharacterType.CHARACTER)
                        {
                            if (obj.charData.buildingType == BuildingType.TOWER
                                || obj.charData.buildingType == BuildingType.HERO_MAIN_BASE)
                            {
                                obj.target = target2;
                                return target2;
                            }

                            getTargetFromList(ref tar, obj, m_MonsterList, radius, angle, getNear, chkHatred);

                            if (tar == null)
                            {
                                getTargetFromList(ref tar, obj, m_BuildingList, radius, angle, getNear, chkHatred);
                            }

                            if (tar == null)
                            {
                                obj.target = target2;
                                return target2;
                            }

                            obj.target = tar;
                            return tar;
                        }
                        else
                        {
                            obj.target = target2;
                            return target2;
                        }
                    }

                    // With no current target, the order is monsters, then buildings, then players.
                    getTargetFromList(ref tar, obj, m_MonsterList, radius, angle, getNear, chkHatred);
                    if (tar == null)
                    {
                        getTargetFromList(ref tar, obj, m_BuildingList, radius, angle, getNear, chkHatred);
                    }

                    if (tar == null)
                    {
                        getTargetFromList(ref tar, obj, m_PlayerList, radius, angle, getNear, chkHatred);
                    }
                    break;
                case AttPriorityType.currencyMonsterPriority:
                    target2 = chkMyTarget(obj, m_playerVect, radius, angle);
                    // A current CHARACTER target is kept. Any other current target is dropped in
                    // favour of a CHARACTER found in m_PlayerList.
                    if (target2 != null)
                    {
                        if (target2.charType == CharacterType.CHARACTER)
                        {
                            obj.target = target2;
                            return target2;
                        }

                        getTargetFromList(ref tar, obj, m_PlayerList, radius, angle, getNear, chkHatred);

                        if (tar != null && tar.charType == CharacterType.CHARACTER)
                        {
                            obj.target = tar;
                            return tar;
                        }
                        obj.target = target2;
                        return target2;
                    }
                    // With no current target, the order is players, then monsters, then buildings.
                    getTargetFromList(ref tar, obj, m_PlayerList, radius, angle, getNear, chkHatred);
                    if (tar == null)
                    {
                        getTargetFromList(ref tar, obj, m_MonsterList, radius, angle, getNear, chkHatred);
                    }
                    if (tar == null)
                    {
                        getTargetFromList(ref tar, obj, m_BuildingList, radius, angle, getNear, chkHatred);
                    }
                    break;
                case AttPriorityType.EXCLUSIVE:
                    {
                        target2 = chkMyTarget(obj, m_playerVect, radius, angle);
                        if (target2 != null)
                        {
                            return target2;
                        }

                        // m_CharacterList holds both players and monsters, so they are searched
                        // together, with buildings only as a fallback.
                        getTargetFromList(ref tar, obj, m_CharacterList, radius, angle, getNear, chkHatred);
                        if (tar == null)
                        {
                            getTargetFromList(ref tar, obj, m_BuildingList, radius, angle, getNear, chkHatred);
                        }
                        break;
                    }
            }
            if (tar != null)
            {
                obj.target = tar;
            }

            return tar;
        }

        /// <summary>
        /// Clears obj.target when it is missing, has state id 3, has bearEnabled off or is out of
        /// sight. The facing used is m_vectForward from the last getTarget call.
        /// </summary>
        public IObjView chkMyTarget(IObjView obj, Vector3 objPs, float radius = 5.0f, float angle = 45.0f)
        {
            if (obj.target == null || obj.target.GetCurStateID() == 3 || obj.target.charData.bearEnabled == false)
            {
                obj.target = null;
                return null;
            }
            if (withinSight(obj.target.getEntity().GetPos(), objPs, (radius + obj.target.charData.radius), angle) > 0)
            {
                return obj.target;
            }
            obj.target = null;
            return null;
        }

        /// <summary>
        /// Returns the hatred stored for tar, or 0 when it is not listed. Entries with a null
        /// object or state id 3 are deleted while scanning, and the index is stepped back so no
        /// entry is skipped. The scan stops at the match, so entries after it are not cleaned.
        /// </summary>
        private int getHatred(IObjView obj, IObjView tar)
        {
            for (int i = 0; i < obj.charData.hatredList.Count; i++)
            {
                if (obj.charData.hatredList[i].obj == null)
                {
                    obj.charData.hatredList.RemoveAt(i);
                    i--;
                    continue;
                }
                if (obj.charData.hatredList[i].obj.GetCurStateID() == 3)
                {
                    obj.charData.hatredList.RemoveAt(i);
                    i--;
                    continue;
                }
                if (obj.charData.hatredList[i].obj == tar)
                {
                    return obj.charData.hatredList[i].hatred;
                }
            }
            return 0;
        }

        private Vector3 m_playerVect;
        private Vector3 m_vectForward;

        /// <summary>
        /// Returns the distance when the target is within radius and inside the cone around
        /// m_vectForward. For example, with radius 6 and angle 45, a target 4 units away at 30°
        /// returns 4, at 60° returns -1, and 7 units away returns -1 regardless of angle.
        /// </summary>
        private float withinSight(Vector3 targetTf, Vector3 playerVect, float radius, float angle)
        {
            float distance = Vector3.Distance(targetTf, playerVect);
            //判断范围
            if (distance > radius)
            {
                return -1;
            }
            // An angle of 180 or more skips the facing test, so any target within radius counts.
            if (angle >= 180)
            {
                return distance;
            }

            Vector3 direction = targetTf - playerVect;
            //判断扇形角
            if (Vector3.Angle(direction, m_vectForward) < angle)
            {
                return distance;
            }

            return -1;
        }

        private IObjView lastTarget;

        /// <summary>
        /// Moves the range marker: it turns the marker off on the previous target and on for the
        /// new one. Passing null only clears it. Passing the same target again turns it on again
        /// without turning it off first.
        /// </summary>
        public void setTargetRange(IObjView target)
        {
            if (lastTarget != null && lastTarget != target)
            {
                lastTarget.setTargetRange(false);
            }
            lastTarget = target;
            if (lastTarget != null)
            {
                lastTarget.setTargetRange(true);
            }
        }
    }
}
