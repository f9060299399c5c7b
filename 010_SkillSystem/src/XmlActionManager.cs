/*
 * Builds and caches action data for each model, looked up first by model name and then by action
 * label, either from a downloaded bundle of prebuilt records or by parsing action XML text.
 * Outside the map editor, init fetches the bundle through FileUtils; initCom then fills the static
 * xmlListDic and fires the stored completion callback once. getAfcData serves lookups, and in map
 * editor mode a missing entry is loaded on demand from an XML file through addActionXml.
 * fillActionDataByXml turns a Project/Action document into tracks of event data objects whose
 * fields are set by reflection in SetEventField. readXml walks the same text again to gather
 * effect and sound names into two lists without duplicates.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;
using Engine.Utility;

namespace SkillSystem
{
    public class XmlActionManager
    {
        /// <summary>
        /// Static, so every instance and caller share one cache. The outer key is a model name: the
        /// serialized asset name when loaded from the bundle, or the modelName argument in the
        /// editor path. Assigning to an existing key replaces the old value, so the last load wins.
        /// </summary>
        public static Dictionary<string, Dictionary<string, XmlAction_AfcData>> xmlListDic = new Dictionary<string, Dictionary<string, XmlAction_AfcData>>();
        // 动作xml资源汇总包名
        public static string u3dPath = "XmlActionTotalData.unity3d";
        //=========单列一下======
        private static XmlActionManager s_Instance = null;
        /// <summary>
        /// Created on first access. The cached data lives in the static xmlListDic rather than in
        /// the instance.
        /// </summary>
        public static XmlActionManager instance
        {
            get
            {
                if (null == s_Instance)
                {
                    s_Instance = new XmlActionManager();
                }
                return s_Instance;
            }
        }
        /// <summary>
        /// Completion callback kept until loading ends. It is set to null after it runs, so it
        /// fires at most once for each time it is stored.
        /// </summary>
        private Engine.Utility.FileUtils.initCallBack _comCall;
        /// <summary>
        /// A null comCall keeps any callback stored earlier instead of clearing it. In map editor
        /// mode no bundle is fetched and the callback fires at once; getAfcData then loads each
        /// action lazily from XML instead.
        /// </summary>
        public void init(Engine.Utility.FileUtils.initCallBack comCall = null)
        {
            if (comCall != null)
            {
                _comCall = comCall;
            }

            if (GlobalData.mapEdtor == false)
            {
                // initCom is passed as the handler that receives the loaded WWW result for the
                // bundle path.
                FileUtils.Instance().LoadURLPathType(u3dPath, initCom);
            }
            else
            {
                if (_comCall != null)
                {
                    _comCall();
                    _comCall = null;
                }
            }
        }

        private void initCom(WWW www, object param)
        {
            // A failed download or missing bundle skips the fill but still runs the callback
            // below. Callers therefore continue with whatever xmlListDic already held, and lookups
            // that miss log errors later in getAfcData.
            if (www != null
            && www.assetBundle != null)
            {
                initOneModelActin(www.assetBundle);
            }
            if (_comCall != null)
            {
                // Cleared after invoking so a later init with no new callback does not fire the
                // same one again.
                _comCall();
                _comCall = null;
            }
        }

        /// <summary>
        /// Each serialized asset in the bundle describes one model. Its asset name becomes the
        /// outer key and its records are indexed by actionName.
        /// </summary>
        private void initOneModelActin(AssetBundle ab)
        {
            if (ab != null)
            {
                XmlAction_AfcDataSerilized[] assetList = ab.LoadAllAssets<XmlAction_AfcDataSerilized>();
                for (int NumberObject = 0; NumberObject < assetList.Length; ++NumberObject)
                {
                    // 填充一个组合
                    List<XmlAction_AfcData> xmlList = assetList[NumberObject].xmlTrack_AfcList;
                    Dictionary<string, XmlAction_AfcData> dic = new Dictionary<string, XmlAction_AfcData>();
                    for (int i = 0; i < xmlList.Count; ++i)
                    {
                        XmlAction_AfcData temp = xmlList[i];
                        // If one asset holds two records with the same actionName, the later one
                        // overwrites the earlier.
                        dic[temp.actionName] = temp;
                    }
                    // Replaces any dictionary already stored for this model instead of merging
                    // into it.
                    xmlListDic[assetList[NumberObject].name] = dic;
                }
            }
        }

        /// <summary>
        /// Reads and parses one action XML file and stores it in the cache. Names containing "mst_"
        /// anywhere are read from the Monster folder. For example, modelName "mst_a" with
        /// actionLabel "run" reads "/Res/actxml/Monster/mst_a/run.xml", while "hero" reads
        /// "/Res/actxml/Character/hero/run.xml".
        /// </summary>
        public void addActionXml(string modelName, string actionLabel)
        {
            string xmlStr = "";
            string modelSubPath = "/Res/actxml/Character/";
            if (modelName.Contains("mst_"))
            {
                modelSubPath = "/Res/actxml/Monster/";
            }
            FileUtils.Instance().GetTextFileBuff(modelSubPath + modelName + "/" + actionLabel + ".xml", out xmlStr, false);
            if (xmlListDic.ContainsKey(modelName) == false)
            {
                // Creates the inner dictionary on a model's first action, so entries already
                // cached for that model are kept.
                xmlListDic[modelName] = new Dictionary<string, XmlAction_AfcData>();
            }
            // Stored under actionLabel, which fillActionDataByXml also writes as the record's
            // actionName. The actionName attribute inside the XML does not decide the key.
            xmlListDic[modelName][actionLabel] = fillActionDataByXml(new string[] { actionLabel, xmlStr });
        }

        /// <summary>
        /// Never returns null. Outside the editor a miss logs an error and returns a new empty
        /// record that is not cached, so every repeated miss logs again. In the editor a miss loads
        /// the file, and control falls through to read the new entry.
        /// </summary>
        public XmlAction_AfcData getAfcData(string modelName, string actionLabel)
        {
            if (xmlListDic.ContainsKey(modelName) == false ||
                  xmlListDic[modelName].ContainsKey(actionLabel) == false)
            {
                if (GlobalData.mapEdtor)
                {
                    addActionXml(modelName, actionLabel);
                }
                else
                {
                    DeBugLogger.LogError("modelName :" + modelName + "actionLabel :" + actionLabel + "不存在>>>>>>>>>>>>");
                    return new XmlAction_AfcData();
                }
            }

            // Handles a key that exists but holds null. The placeholders in the message are filled
            // with modelName and actionLabel.
            if (xmlListDic[modelName][actionLabel] == null)
            {
                DeBugLogger.LogError(">>>>>>>>>> 没有该角色{0} 动作:{1}xml 请快速添加再重新加载", modelName, actionLabel);
                return new XmlAction_AfcData();
            }
            return xmlListDic[modelName][actionLabel];
        }

        /// <summary>
        /// A null asset yields an empty record. Otherwise the asset's name becomes the action label
        /// and its text is parsed.
        /// </summary>
        public static XmlAction_AfcData fillActionDataByXml(TextAsset actionResourceXmlList)
        {
            if (actionResourceXmlList == null) {
                return new XmlAction_AfcData();
            }

            return fillActionDataByXml(TextAssetTostring(actionResourceXmlList));
        }

        /// <summary>
        /// Packs the asset into the two-slot array that the string overload expects: the name at
        /// index 0 and the text at index 1.
        /// </summary>
        public static string[] TextAssetTostring(TextAsset asset)
        {
            return new string[] { asset.name, asset.text };
        }

        /// <summary>
        /// Expects an array of at least two elements: index 0 is the label and index 1 is the XML
        /// text. The expected layout is a Project root holding an Action element with length, loop
        /// and actionName attributes. Its children are tracks carrying eventType, enabled and
        /// trackName attributes, and each track holds field nodes plus Event nodes. A missing node
        /// or attribute makes the Attributes indexer or SelectSingleNode return null, and the next
        /// .Value or call throws.
        /// </summary>
        public static XmlAction_AfcData fillActionDataByXml(string[] actionResourceXmlList)
        {
            string actionLabel = actionResourceXmlList[0];
            string xmlText = actionResourceXmlList[1];
            XmlDocument xmlActionDataDoc = new XmlDocument();
            // With no resolver, the parser does not fetch external entities or DTDs that the text
            // refers to.
            xmlActionDataDoc.XmlResolver = null;
            xmlActionDataDoc.LoadXml(xmlText);
            XmlNode projectNode = xmlActionDataDoc.SelectSingleNode("Project"); //网上有些例子this.xmlDoc.DocumentElement,但DocumentElement只包括根元素以及他的子元素不能返回根元素的同级元素。 
            XmlNode actionNode = projectNode.SelectSingleNode("Action");
            // Invariant culture, so "1.5" reads as one and a half whatever the device locale is.
            // bool.Parse accepts "true" or "false" in any letter case.
            float actionLength = float.Parse(actionNode.Attributes["length"].Value, CultureInfo.InvariantCulture);
            bool actionLoop = bool.Parse(actionNode.Attributes["loop"].Value);
            string xmlActionName = actionNode.Attributes["actionName"].Value;
            XmlAction_AfcData afcData = new XmlAction_AfcData();
            afcData.loop = actionLoop;
            afcData.actionName = actionLabel;
            afcData.length = actionLength;

            // The lists are created before readXml runs because readXml appends to them rather
            // than allocating them.
            afcData.trackList = new List<XmlTrack_AfcData>();
            afcData.SkillEffectList = new List<string>();
            afcData.SoundSEList = new List<string>();

            //填充 SkillEffectList SoundSEList
            XmlActionManager.readXml(actionResourceXmlList, afcData.SoundSEList, afcData.SkillEffectList);

            foreach (XmlNode eventsNode in actionNode.ChildNodes)
            {
                string eventsType = eventsNode.Attributes["eventType"].Value;
                if (eventsType != null)
                {
                    bool enabled = bool.Parse(eventsNode.Attributes["enabled"].Value);

                    XmlTrack_AfcData trackAfcData = new XmlTrack_AfcData();
                    trackAfcData.eventType = eventsType;
                    trackAfcData.ClearData();
                    trackAfcData.strTrackName = eventsNode.Attributes["trackName"].Value;
                    trackAfcData.enabled = enabled;
                    // The track data is built first, but a disabled track is skipped before it
                    // reaches trackList, so it does not appear in the result.
                    if (enabled == false) continue;
                    // Any child that is not an Event counts as a field setting shared by every
                    // Event in this track. For example, a track child <float name="speed"
                    // value="2"/> with two Event nodes gives both event objects speed 2.
                    List<XmlNode> eventsFieldNodeList = new List<XmlNode>();
                    foreach (XmlNode eventNode in eventsNode.ChildNodes)
                    {
                        if (eventNode.Name != "Event") eventsFieldNodeList.Add(eventNode);
                    }
                    foreach (XmlNode eventNode in eventsNode.ChildNodes)
                    {
                        if (eventNode.Name != "Event")
                            continue;
                        // getAFD supplies the data object that matches this track's eventType. Its
                        // fields are then filled from the attributes and field nodes.
                        AFC_Base_Data afd = SkillActionDataLib.getAFD(eventsType);
                        float time = float.Parse(eventNode.Attributes["time"].Value, CultureInfo.InvariantCulture);
                        float length = 0.0f;
                        afd.times = time;
                        afd.eventsType = eventsType;
                        // Only the exact lowercase string "true" reads a length. Any other value
                        // leaves length as getAFD supplied it.
                        if (eventNode.Attributes["isDuration"].Value == "true")
                        {
                            length = float.Parse(eventNode.Attributes["length"].Value, CultureInfo.InvariantCulture);
                            afd.length = length;
                        }

                        // Shared track fields are applied first and the event's own fields second.
                        // A name set in both places therefore ends with the event's value: a
                        // shared speed of 2 with an event speed of 5 gives 5.
                        for (int i = 0; i < eventsFieldNodeList.Count; ++i)
                        {
                            XmlNode eventFieldNode = eventsFieldNodeList[i];
                            SetEventField(afd, eventFieldNode);
                        }

                        //填充自己特有的属性
                        foreach (XmlNode eventFieldNode in eventNode.ChildNodes)
                        {
                            SetEventField(afd, eventFieldNode);
                        }
                        trackAfcData.addData(afd);
                    }
                    afcData.trackList.Add(trackAfcData);
                }
                else
                {
                    // A null attribute Value writes a null eventType into this message.
                    DeBugLogger.LogError("Invalid event type \"" + eventsNode.Attributes["eventType"].Value + "\"!");
                }
            }
            return afcData;
        }

        /// <summary>
        /// The element name picks the value type and is compared in lower case, so "Float" and
        /// "float" are treated alike. The name attribute picks a field through Type.GetField, which
        /// by default finds public fields only. An unknown field or unknown type logs and leaves
        /// the object unchanged. The parsed value must suit the field's declared type, or
        /// FieldInfo.SetValue throws.
        /// </summary>
        public static void SetEventField(object afd, XmlNode _fieldNode)
        {
            string fieldType = _fieldNode.Name.ToLower();
            System.Type classType = afd.GetType();
            FieldInfo field = classType.GetField(_fieldNode.Attributes["name"].Value);
            if (field == null)
            {
                DeBugLogger.LogError("Field \"" + classType.Name + "." + _fieldNode.Attributes["name"].Value + "\" doesn't exist!");
                return;
            }
            if (fieldType == "float")
            {
                // Parsed with the invariant culture, so "0.5" reads the same in every locale.
                float value = float.Parse(_fieldNode.Attributes["value"].Value, CultureInfo.InvariantCulture);
                field.SetValue(afd, value);
            }
            else if (fieldType == "int")
            {
                int value = int.Parse(_fieldNode.Attributes["value"].Value);
                field.SetValue(afd, value);
            }
            else if (fieldType == "templateobject")
            {
                // Template objects carry their number in an "id" attribute rather than "value".
                int value = int.Parse(_fieldNode.Attributes["id"].Value);
                field.SetValue(afd, value);
            }
            else if (fieldType == "uint")
            {
                uint value = uint.Parse(_fieldNode.Attributes["value"].Value);
                field.SetValue(afd, value);
            }
            else if (fieldType == "bool")
            {
                bool value = bool.Parse(_fieldNode.Attributes["value"].Value);
                field.SetValue(afd, value);
            }
            else if (fieldType == "string")
            {
                string value = _fieldNode.Attributes["value"].Value;
                field.SetValue(afd, value);
            }
            else if (fieldType == "vector3")
            {
                float x = float.Parse(_fieldNode.Attributes["x"].Value, CultureInfo.InvariantCulture);
                float y = float.Parse(_fieldNode.Attributes["y"].Value, CultureInfo.InvariantCulture);
                float z = float.Parse(_fieldNode.Attributes["z"].Value, CultureInfo.InvariantCulture);
                Vector3 value = new Vector3(x, y, z);
                field.SetValue(afd, value);
            }
            else if (fieldType == "quaternion")
            {
                float x = float.Parse(_fieldNode.Attributes["x"].Value, CultureInfo.InvariantCulture);
                float y = float.Parse(_fieldNode.Attributes["y"].Value, CultureInfo.InvariantCulture);
                float z = float.Parse(_fieldNode.Attributes["z"].Value, CultureInfo.InvariantCulture);
                float w = float.Parse(_fieldNode.Attributes["w"].Value, CultureInfo.InvariantCulture);
                // The four components are used exactly as written.
                Quaternion value = new Quaternion(x, y, z, w);
                field.SetValue(afd, value);
            }
            else if (fieldType == "eulerangle")
            {
                float x = float.Parse(_fieldNode.Attributes["x"].Value, CultureInfo.InvariantCulture);
                float y = float.Parse(_fieldNode.Attributes["y"].Value, CultureInfo.InvariantCulture);
                float z = float.Parse(_fieldNode.Attributes["z"].Value, CultureInfo.InvariantCulture);
                // Reads x, y and z as Euler angles in degrees and stores the rotation as a
                // Quaternion built by Quaternion.Euler.
                Quaternion value = Quaternion.Euler(x, y, z);
                field.SetValue(afd, value);
            }
            else if (fieldType == "enum")
            {
                int value = int.Parse(_fieldNode.Attributes["value"].Value);
                field.SetValue(afd, value);
            }
            else if (fieldType == "array")
            {
                // Array length equals the node's child count, and each child supplies one element
                // from its "value" attribute, or from "id" for templateobject. An element type not
                // listed here neither sets the field nor logs anything.
                string arrayType = _fieldNode.Attributes["type"].Value.ToLower();
                if (arrayType == "int")
                {
                    int[] value = new int[_fieldNode.ChildNodes.Count];
                    int count = 0;
                    foreach (XmlNode node in _fieldNode.ChildNodes)
                    {
                        string valueString = node.Attributes["value"].Value;
                        int temp = int.Parse(valueString);
                        // count fills the array in child order, so element i comes from the i-th
                        // child.
                        value[count++] = temp;
                    }
                    field.SetValue(afd, value);
                }
                else if (arrayType == "templateobject")
                {
                    int[] value = new int[_fieldNode.ChildNodes.Count];
                    int count = 0;
                    foreach (XmlNode node in _fieldNode.ChildNodes)
                    {
                        string valueString = node.Attributes["id"].Value;
                        int temp = int.Parse(valueString);
                        value[count++] = temp;
                    }
                    field.SetValue(afd, value);
                }
                else if (arrayType == "uint")
                {
                    uint[] value = new uint[_fieldNode.ChildNodes.Count];
                    int count = 0;
                    foreach (XmlNode node in _fieldNode.ChildNodes)
                    {
                        string valueString = node.Attributes["value"].Value;
                        uint temp = uint.Parse(valueString);
                        value[count++] = temp;
                    }
                    field.SetValue(afd, value);
                }
                else if (arrayType == "bool")
                {
                    bool[] value = new bool[_fieldNode.ChildNodes.Count];
                    int count = 0;
                    foreach (XmlNode node in _fieldNode.ChildNodes)
                    {
                        string valueString = node.Attributes["value"].Value;
                        bool temp = bool.Parse(valueString);
                        value[count++] = temp;
                    }
                    field.SetValue(afd, value);
                }
                else if (arrayType == "float")
                {
                    float[] value = new float[_fieldNode.ChildNodes.Count];
                    int count = 0;
                    foreach (XmlNode node in _fieldNode.ChildNodes)
                    {
                        string valueString = node.Attributes["value"].Value;
                        float temp = float.Parse(valueString, CultureInfo.InvariantCulture);
                        value[count++] = temp;
                    }
                    field.SetValue(afd, value);
                }
                else if (arrayType == "string")
                {
                    string[] value = new string[_fieldNode.ChildNodes.Count];
                    int count = 0;
                    foreach (XmlNode node in _fieldNode.ChildNodes)
                    {
                        string valueString = node.Attributes["value"].Value;
                        value[count++] = valueString;
                    }
                    field.SetValue(afd, value);
                }
            }
            else
            {
                // Reached for any element name outside the branches above.
                DeBugLogger.LogError("Invalid field type \"" + fieldType + "\"!");
            }
        }


        /// <summary>
        /// Only text[1], the XML text, is used. Each track is dispatched by eventType to a
        /// collector, and track types not listed add nothing. The sound collectors skip their work
        /// when SoundSEList is null, but the effect collectors call SkillEffectList directly, so
        /// callers must pass a real list for it.
        /// </summary>
        public static void readXml(string[] text, List<string> SoundSEList, List<string> SkillEffectList)
        {
            string actionResourceXmlList = text[1];
            XmlDocument xmlActionDataDoc = new XmlDocument();
            xmlActionDataDoc.XmlResolver = null;
            xmlActionDataDoc.LoadXml(actionResourceXmlList);
            XmlNode projectNode = xmlActionDataDoc.SelectSingleNode("Project"); //网上有些例子this.xmlDoc.DocumentElement,但DocumentElement只包括根元素以及他的子元素不能返回根元素的同级元素。 
            XmlNode actionNode = projectNode.SelectSingleNode("Action");

            foreach (XmlNode eventsNode in actionNode.ChildNodes)
            {
                string eventsType = eventsNode.Attributes["eventType"].Value;
                if (eventsType != null)
                {
                    if (eventsType == "AddSoundEvent")
                    {
                        AddSoundEvent(eventsNode, SoundSEList, SkillEffectList);
                    }
                    else if (eventsType == "AddRandomSoundEvent")
                    {
                        AddRandomSoundEvent(eventsNode, SoundSEList, SkillEffectList);
                    }
                    else if (eventsType == "AddEffect" || eventsType == "AddEffectAni" || eventsType == "AddEffect3D" || eventsType == "AddEffectUIBG")
                    {
                        AddEffect(eventsNode, SoundSEList, SkillEffectList);
                    }
                    else if (eventsType == "AddProjectileXML"
                   || eventsType == "ProjectileXML"
                   || eventsType == "AddProjectileXML3D"
                   || eventsType == "ProjectileXML3D"
                   || eventsType == "ProjectileHitToProjectile"
                   || eventsType == "AddHitToProjectile"
                   || eventsType == "AddBuffer"
                   )
                    {
                        AddProjectileXML(eventsNode, SoundSEList, SkillEffectList);
                    }
                    else if (eventsType == "AddProjectile")
                    {
                        AddProjectile(eventsNode, SoundSEList, SkillEffectList);
                    }
                    else if (eventsType == "ShowBigHead")
                    {
                        ShowBigHead(eventsNode, SoundSEList, SkillEffectList);
                    }
                }
            }
        }

        //大头
        public static void ShowBigHead(XmlNode trackNode, List<string> SoundSEList, List<string> SkillEffectList)
        {
            // Checks each child's own fields for an int named heroType and maps 1 through 4 to a
            // bundle name. For example, 3 gives "UI_superskill_nan2". Any other value keeps the
            // first name as the default.
            foreach (XmlNode eventsNode in trackNode.ChildNodes)
            {
                foreach (XmlNode fieldNodeM in eventsNode.ChildNodes)
                {
                    string fieldTypeM = fieldNodeM.Name.ToLower();
                    if (fieldTypeM == "int")
                    {
                        string name = fieldNodeM.Attributes["name"].Value;
                        if (name == "heroType")
                        {
                            int heroType = int.Parse(fieldNodeM.Attributes["value"].Value);
                            string bundleUrl = "UI_superskill_nan1";
                            switch (heroType)
                            {
                                case 1:
                                    bundleUrl = "UI_superskill_nan1";
                                    break;
                                case 2:
                                    bundleUrl = "UI_superskill_nv1";
                                    break;
                                case 3:
                                    bundleUrl = "UI_superskill_nan2";
                                    break;
                                case 4:
                                    bundleUrl = "UI_superskill_nv2";
                                    break;
                                default:
                                    break;
                            }
                            // Contains is a linear search, so each name is added once no matter
                            // how many events refer to it.
                            if (SkillEffectList.Contains(bundleUrl) == false)
                            {
                                SkillEffectList.Add(bundleUrl);
                            }
                        }
                    }
                }
            }
        }

        //子弹
        public static void AddProjectile(XmlNode trackNode, List<string> SoundSEList, List<string> SkillEffectList)
        {
            // Reads two array fields: items of soundList go to the sound list and items of
            // skillSeList go to the effect list. Each array child adds its "value" attribute.
            foreach (XmlNode eventsNode in trackNode.ChildNodes)
            {
                foreach (XmlNode fieldNodeM in eventsNode.ChildNodes)
                {
                    string fieldTypeM = fieldNodeM.Name.ToLower();
                    if (fieldTypeM == "array")
                    {
                        string name = fieldNodeM.Attributes["name"].Value;
                        if (name == "soundList")
                        {
                            foreach (XmlNode fieldNodeS in fieldNodeM.ChildNodes)
                            {
                                string soundName = fieldNodeS.Attributes["value"].Value;
                                if (SoundSEList != null && SoundSEList.Contains(soundName) == false)
                                {
                                    SoundSEList.Add(soundName);
                                }
                            }
                        }
                        else if (name == "skillSeList")
                        {
                            foreach (XmlNode fieldNodeM2 in fieldNodeM.ChildNodes)
                            {
                                string effName = fieldNodeM2.Attributes["value"].Value;
                                if (SkillEffectList.Contains(effName) == false)
                                {
                                    SkillEffectList.Add(effName);
                                }
                            }
                        }
                    }
                }
            }
        }


        //子弹
        public static void AddProjectileXML(XmlNode trackNode, List<string> SoundSEList, List<string> SkillEffectList)
        {
            // Looks only at string fields named prefabName, two levels down from the track (track,
            // then child, then field).
            foreach (XmlNode eventsNode in trackNode.ChildNodes)
            {
                foreach (XmlNode fieldNodeM in eventsNode.ChildNodes)
                {
                    string fieldTypeM = fieldNodeM.Name.ToLower();
                    if (fieldTypeM == "string")
                    {
                        string name = fieldNodeM.Attributes["name"].Value;
                        if (name == "prefabName")
                        {
                            string effName = fieldNodeM.Attributes["value"].Value;
                            if (SkillEffectList.Contains(effName) == false)
                            {
                                SkillEffectList.Add(effName);
                            }
                        }
                    }
                }
            }
        }

        //增加特效
        public static void AddEffect(XmlNode trackNode, List<string> SoundSEList, List<string> SkillEffectList)
        {
            // Adds the value of each string field named effectName found on the track's children.
            foreach (XmlNode eventsNode in trackNode.ChildNodes)
            {
                foreach (XmlNode fieldNodeM in eventsNode.ChildNodes)
                {
                    string fieldTypeM = fieldNodeM.Name.ToLower();
                    if (fieldTypeM == "string")
                    {
                        string name = fieldNodeM.Attributes["name"].Value;
                        if (name == "effectName")
                        {
                            string effName = fieldNodeM.Attributes["value"].Value;
                            if (SkillEffectList.Contains(effName) == false)
                            {
                                SkillEffectList.Add(effName);
                            }
                        }
                    }
                }
            }
        }

        //增加播放音效
        public static void AddSoundEvent(XmlNode trackNode, List<string> SoundSEList, List<string> SkillEffectList)
        {
            // Adds the value of each string field named soundUrl to the sound list, skipping names
            // already present.
            foreach (XmlNode eventsNode in trackNode.ChildNodes)
            {
                foreach (XmlNode fieldNodeM in eventsNode.ChildNodes)
                {
                    string fieldTypeM = fieldNodeM.Name.ToLower();
                    if (fieldTypeM == "string")
                    {
                        string name = fieldNodeM.Attributes["name"].Value;
                        if (name == "soundUrl")
                        {
                            string soundName = fieldNodeM.Attributes["value"].Value;
                            if (SoundSEList != null && SoundSEList.Contains(soundName) == false)
                            {
                                SoundSEList.Add(soundName);
                            }
                        }
                    }
                }
            }
        }

        //随机播放音效
        public static void AddRandomSoundEvent(XmlNode trackNode, List<string> SoundSEList, List<string> SkillEffectList)
        {
            // Adds every item of soundUrlList array fields to the sound list, taking each from its
            // "value" attribute.
            foreach (XmlNode eventsNode in trackNode.ChildNodes)
            {
                foreach (XmlNode fieldNodeM in eventsNode.ChildNodes)
                {
                    string fieldTypeM = fieldNodeM.Name.ToLower();
                    if (fieldTypeM == "array")
                    {
                        string name = fieldNodeM.Attributes["name"].Value;
                        if (name == "soundUrlList")
                        {
                            foreach (XmlNode fieldNodeS in fieldNodeM.ChildNodes)
                            {
                                string soundName = fieldNodeS.Attributes["value"].Value;
                                if (SoundSEList != null && SoundSEList.Contains(soundName) == false)
                                {
                                    SoundSEList.Add(soundName);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
