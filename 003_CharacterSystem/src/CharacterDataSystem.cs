/*
 * Builds and indexes the CharacterData records for the characters the client shows.
 * CreatCharacterData and ChangeCharacterData fill a record and pass it through initPvp. initPvp
 * gives the record its pvpName and files its view in CharacterSystem.playerList or flyList. The
 * record itself goes into one of two static maps: flying objects, which have a nonzero myFlyIdx,
 * are keyed by pvpName, and all others are keyed by pvpId. getCharacterDataByPvpId reads from the
 * same maps, and ClearAll empties the maps and both view lists together.
 */
using System.Collections.Generic;
using Client;

/*
 * 角色数据管理类
 */
namespace CharacterSystem
{
    public class CharacterDataSystem
    {
        private static Dictionary<int, CharacterData> m_charDDic = new Dictionary<int, CharacterData>();
        private static Dictionary<string, CharacterData> m_flycharDDic = new Dictionary<string, CharacterData>();
        private static Dictionary<CharacterData, float> m_delList = new Dictionary<CharacterData, float>();
        private static float m_fElapseTime = 0.0f;
        private static float delTime = 5.0f;

        /// <summary>
        /// Tears down every registered record by nulling its collections before emptying both maps
        /// and both CharacterSystem lists. Any view that still holds one of these records
        /// afterwards sees null dictionaries, so calls such as ObjView.BeHurtChk on it would throw.
        /// </summary>
        public static void ClearAll()
        {
            m_delList.Clear();
            foreach (KeyValuePair<string, CharacterData> kv in m_flycharDDic)
            {
                CharacterData charD = kv.Value;
                charD.ServerBeHurtDic.Clear();
                charD.ServerBeHurtDic = null;
                charD.SkillDataDic.Clear();
                charD.SkillDataDic = null;
                charD.patrolingPointList = null;
                charD.weaponList = null;
                charD.hatredList.Clear();
                charD.hatredList = null;
                charD.SkillIDlist = null;
                charD.SkillLVlist = null;
            }
            m_flycharDDic.Clear();
            foreach (KeyValuePair<int, CharacterData> kv in m_charDDic)
            {
                CharacterData charD = kv.Value;
                charD.ServerBeHurtDic.Clear();
                charD.ServerBeHurtDic = null;
                charD.SkillDataDic.Clear();
                charD.SkillDataDic = null;
                charD.patrolingPointList = null;
                charD.weaponList = null;
                charD.hatredList.Clear();
                charD.hatredList = null;
                charD.SkillIDlist = null;
                charD.SkillLVlist = null;
            }
            m_charDDic.Clear();
            CharacterSystem.playerList.Clear();
            CharacterSystem.flyList.Clear();
        }

        public static void Update(float dt)
        {
        }

        /// <summary>
        /// parentPvpId must be set before initPvp runs, because the flying-tool branch builds its
        /// pvpId and pvpName from it. For a flying tool, the pvpId argument is read as the fly
        /// index.
        /// </summary>
        public static CharacterData CreatCharacterData(ref IObjView obj, int pvpId, CharacterType charType, string resObjName, string modelName = "", int parentPvpId = -1)
        {
            CharacterData charD = new CharacterData();
            charD.pvpId = pvpId;
            if (parentPvpId != -1)
            {
                charD.parentPvpId = parentPvpId;
            }
            // modelName falls back to resObjName when no separate model name is passed.
            charD.modelName = charD.resObjName = resObjName;
            if (modelName != "")
            {
                charD.modelName = modelName;
            }
            charD.charType = charType;
            charD.isDead = false;
            charD.SkillDataDic = new Dictionary<string, Client.SkillData>();
            charD.ServerBeHurtDic = new Dictionary<string, int>();
            charD.hitCheck = true;
            charD.bearEnabled = true;

            initPvp(ref obj, ref charD, pvpId);

            // The map is chosen from myFlyIdx as initPvp set it, so the key always matches the one
            // getCharacterDataByPvpId rebuilds.
            if (charD.myFlyIdx != 0)
                m_flycharDDic[charD.pvpName] = charD;
            else
                m_charDDic[pvpId] = charD;

            return charD;
        }

        /// <summary>
        /// Copies the identity fields from the view's current data into charD, re-registers charD
        /// under them, and then binds it to the view with setData. A flying tool is re-run with its
        /// fly index, because initPvp reads its argument as the index for that type.
        /// </summary>
        public static void ChangeCharacterData(ref IObjView obj, CharacterData charD)
        {
            charD.pvpId = obj.charData.pvpId;
            charD.modelName = obj.charData.modelName;
            charD.parentPvpId = obj.charData.parentPvpId;

            initPvp(ref obj, ref charD, charD.charType == CharacterType.PLAYER_FLY_TOOL ? obj.charData.myFlyIdx : obj.charData.pvpId);
            if (charD.myFlyIdx != 0)
                m_flycharDDic[charD.pvpName] = charD;
            else
                m_charDDic[obj.charData.pvpId] = charD;

            obj.setData(charD);
        }

        /// <summary>
        /// Pass flyIdx to look up a flying object by its composed string key, or leave it at -1 to
        /// look up by pvpId. Returns null when nothing matches.
        /// </summary>
        public static CharacterData getCharacterDataByPvpId(int pvpid, int flyIdx = -1)
        {
            //玩家飞行物
            string _fid = null;
            if (flyIdx != -1)
            {
                _fid = pvpid + PVPType.FLY_F + flyIdx;
                if (m_flycharDDic.ContainsKey(_fid))
                    return m_flycharDDic[_fid];
            }
            else
            {
                if (m_charDDic.ContainsKey(pvpid))
                    return m_charDDic[pvpid];
            }
            return null;
        }

        public static void RemoveCharData(CharacterData charD)
        {
        }

        /// <summary>
        /// Turns a numeric id into a string name by concatenating it with a per-type PVPType
        /// suffix, and stores the view under the key that ObjView.Release later removes. A type not
        /// listed keeps its old pvpName and is not filed in either list.
        /// </summary>
        public static void initPvp(ref IObjView obj, ref CharacterData charD, int pvpid)
        {
            charD.pvpId = pvpid;
            switch (charD.charType)
            {
                case CharacterType.PLAYER:
                    charD.pvpName = pvpid + PVPType.PLAYER_F;
                    CharacterSystem.playerList[charD.pvpId] = obj;
                    break;
                case CharacterType.MONSTER:
                case CharacterType.DROP_ITEM:
                case CharacterType.BOSS:
                case CharacterType.PVP_ROBOT:
                case CharacterType.ARENA_ROBOT:
                case CharacterType.TROOP:
                case CharacterType.FACTION_BOSS:
                    charD.pvpName = pvpid + PVPType.MONSTER_F;
                    CharacterSystem.playerList[charD.pvpId] = obj;
                    break;
                case CharacterType.PLAYER_FLY_TOOL:
                    charD.myFlyIdx = pvpid;                                         //玩家飞行物，则pvpid是idx
                    // Example: with parentPvpId 7 and index 3, pvpId becomes 7 and pvpName becomes
                    // "7" + FLY_F + "3", the same key getCharacterDataByPvpId(7, 3) builds.
                    charD.pvpId = charD.parentPvpId;
                    charD.pvpName = charD.parentPvpId + PVPType.FLY_F + charD.myFlyIdx;
                    CharacterSystem.flyList[charD.pvpName] = obj;
                    break;
                case CharacterType.SUMMON_OBJ:
                    charD.pvpName = pvpid + PVPType.SUMMONER_F;
                    CharacterSystem.playerList[charD.pvpId] = obj;
                    break;
            }
        }
    }
}
