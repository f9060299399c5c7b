/*
 * Holds the configuration of one renderable object, loaded from JSON or built in code, and writes
 * it back as JSON. ParseFromFile fills three name-keyed tables (parts, effects, locators) and a
 * list of animation clip names from the JSON sections of the same names. The Change methods add or
 * overwrite single entries in those tables. SaveToFile turns the tables back into JSON and writes
 * it under the application data folder. The saved path is taken from m_strObjFileName, so that
 * field must already hold a relative file name before SaveToFile runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    //描述一个可渲染对象的配置
    public class RenderobjDesc
    {
        /// <summary>
        /// One renderable piece of the object, stored in m_Parts under strPartName;
        /// strRenderableName is the resource taken from the part's "res" entry.
        /// </summary>
        public class ObjPart
        {
            public String strPartName = "";         //部件名
            public String strRenderableName = "";   //节点名
            public String strMaterialName = "";
        }

        /// <summary>
        /// A named attachment point on a bone, placed by offset and rotation; it is stored in
        /// m_Locators under its own name.
        /// </summary>
        public class ObjLocator
        {
            public String strLocatorName = "";
            public String strBoneName = "";    //绑定的骨骼节点
            public Vector3 vOffset = new Vector3(0, 0, 0);   //偏移量
            /// <summary>
            /// (0,0,0,1) is the identity quaternion, so a locator with no rotation set adds no
            /// turn.
            /// </summary>
            public Quaternion rotate = new Quaternion(0, 0, 0, 1);

        }

        /// <summary>
        /// An effect resource attached at a locator by name, stored in m_Effects under the JSON
        /// node name, while strEffectName holds the "res" value.
        /// </summary>
        public class ObjEffect
        {
            public String strLocatorName = "";

            public String strEffectName = "";
            /// <summary>
            /// Defaults to following in every way unless the JSON "follow" entry or ChangeEffect
            /// sets another value.
            /// </summary>
            public LinkFollowType m_eFollowType = LinkFollowType.LinkFollowType_ALL;

            public Vector3 vOffset = new Vector3(0, 0, 0);   //偏移量
            public Quaternion rotate = new Quaternion(0, 0, 0, 1);

        }

        /// <summary>
        /// Fills this description from JSON and returns false only when the JSON cannot be parsed;
        /// a non-empty ValueContent is parsed as JSON text, otherwise strObjDescFileName is read as
        /// a file.
        /// </summary>
        public bool ParseFromFile(ref String strObjDescFileName,String ValueContent = "")
        {
            // The file name is kept even when parsing fails, because it is set before the parse.
            m_strObjFileName = strObjDescFileName;

            JsonNode json_param;
            if (ValueContent != "")
            {
                json_param = RareJson.ParseJson(ValueContent);
            }
            else
            {
                json_param = RareJson.ParseJsonEditorFile(strObjDescFileName);
            }

            if (json_param == null)
            {
                DeBugLogger.LogError("解析{0}文件失败!", strObjDescFileName);
                return false;
            }


            // "name" is read without a null check, unlike the optional sections below.
            strObjName = (String)json_param["name"];

            // Each optional section is read only if present; children are reached by index and
            // keyed by their node names.
            if (json_param["parts"] != null)
            {
                JsonObject jsonParts = (JsonObject)json_param["parts"];

                for (int i = 0; i < jsonParts.Count; i++)
                {
                    JsonObject jsonPart = (JsonObject)jsonParts[i];

                    ObjPart pPart = new ObjPart();
                    pPart.strPartName = jsonPart.m_Name;
                    pPart.strRenderableName = (String)jsonPart["res"];

                    JsonNode jsonmat = jsonPart["material"];
                    if (jsonmat != null)
                    {
                        // A part with no "material" entry keeps the empty-string default.
                        pPart.strMaterialName = jsonmat.Value;
                    }

                    // The indexer overwrites, so if the same part name appears twice or the method
                    // runs again on this instance, the last entry wins.
                    m_Parts[pPart.strPartName] = pPart;
                }
            }
            if (json_param["effects"] != null)
            {
                JsonObject jsonEffects = (JsonObject)json_param["effects"];


                for (int i = 0; i < jsonEffects.Count; i++)
                {
                    JsonObject jsonEffect = (JsonObject)jsonEffects[i];

                    ObjEffect pEffect = new ObjEffect();
                    // The table key is the node name, while "res" names the effect resource; the
                    // two may differ.
                    pEffect.strEffectName = (String)jsonEffect["res"];

                    String strLocator = (String)jsonEffect["locator"];
                    pEffect.strLocatorName = strLocator;

                    String strOffset = (String)jsonEffect["offset"];
                    // Offset and rotation come as strings and are turned into a Vector3 and a
                    // Quaternion by StringUtility; SaveToFile writes them back with
                    // StringUtility.ToString.
                    pEffect.vOffset = StringUtility.ParseVector3(ref strOffset);

                    String strRotate = (String)jsonEffect["rotate"];
                    pEffect.rotate = StringUtility.ParseQuaternion(ref strRotate);

                    JsonNode jsonfollow = jsonEffect["follow"];
                    if (jsonfollow != null)
                    {
                        // The follow type is stored as an integer and cast straight to the enum,
                        // with no range check.
                        Int32 nFollowType = (Int32)jsonfollow;
                        pEffect.m_eFollowType = (LinkFollowType)nFollowType;
                    }


                    m_Effects[jsonEffect.m_Name] = pEffect;
                }
            }

            if (json_param["locators"] != null)
            {
                JsonObject jsonLocators = (JsonObject)json_param["locators"];


                for (int i = 0; i < jsonLocators.Count; i++)
                {
                    JsonObject jsonLocator = (JsonObject)jsonLocators[i];

                    ObjLocator pLocator = new ObjLocator();
                    pLocator.strLocatorName = jsonLocator.m_Name;

                    String strBone = (String)jsonLocator["bone"];
                    pLocator.strBoneName = strBone;

                    String strOffset = (String)jsonLocator["offset"];
                    pLocator.vOffset = StringUtility.ParseVector3(ref strOffset);


                    String strRotate = (String)jsonLocator["rotate"];
                    pLocator.rotate = StringUtility.ParseQuaternion(ref strRotate);


                    // The locator is keyed by its node name, which is also its strLocatorName.
                    m_Locators[jsonLocator.m_Name] = pLocator;
                }
            }

            
            if (json_param["animations"] != null)
            {
                JsonObject jsonanim = (JsonObject)json_param["animations"];
                for (int i = 0; i < jsonanim.Count; i++)
                {
                    JsonObject jsonclip = (JsonObject)jsonanim[i];

                    // Only clip names are kept. Being a List, repeated names or a second parse add
                    // entries instead of replacing them.
                    m_Animations.Add(jsonclip.m_Name);
                }
            }

            return true;
        }

        /// <summary>
        /// Adds a part or replaces the resource and material of an existing one; the key is the
        /// part name, so a later call with the same name overwrites the earlier one.
        /// </summary>
        public void ChangePart(String strPartName, String strResName,String strMaterial)
        {
            ObjPart part = null;
            
                
            if(m_Parts.TryGetValue(strPartName,out part))
            {
                part.strRenderableName = strResName;
                part.strMaterialName = strMaterial;
                
                
            }
            else
            {
                part = new ObjPart();

                part.strPartName = strPartName;
                part.strRenderableName = strResName;
                part.strMaterialName = strMaterial;

                // Add cannot hit a duplicate here, because TryGetValue has just shown the key is
                // missing.
                m_Parts.Add(strPartName, part);
                
            }


            
        }

        /// <summary>
        /// Same add-or-update pattern as ChangePart, keyed by locator name; offset and rotation are
        /// Unity value types, so the stored values do not change if the caller changes its
        /// variables later.
        /// </summary>
        public void ChangeLocator(String strLocatorName, String strBoneName, Vector3 vOffset, Quaternion rotate)
        {
            ObjLocator locator = null;

            if (m_Locators.TryGetValue(strLocatorName, out locator))
            {
                locator.strBoneName = strBoneName;
                locator.vOffset = vOffset;
                locator.rotate = rotate;
            }
            else
            {
                locator = new ObjLocator();

                locator.strLocatorName = strLocatorName;
                locator.strBoneName = strBoneName;
                locator.vOffset = vOffset;
                locator.rotate = rotate;
                
                m_Locators.Add(strLocatorName, locator);

            }
        }

        /// <summary>
        /// Unlike ParseFromFile, the table key (strEffectName) and the resource (strEffectRes) come
        /// in as separate arguments; the key is not stored inside the ObjEffect.
        /// </summary>
        public void ChangeEffect(String strEffectName, String strLocatorName, String strEffectRes,LinkFollowType eFollow, Vector3 vOffset, Quaternion rotate)
        {
            ObjEffect objEffect = null;

            if (m_Effects.TryGetValue(strEffectName, out objEffect))
            {
                objEffect.strLocatorName = strLocatorName;

                objEffect.strEffectName = strEffectRes;

                objEffect.vOffset = vOffset;
                objEffect.rotate = rotate;
                objEffect.m_eFollowType = eFollow;

                
            }
            else
            {
                objEffect = new ObjEffect();

                objEffect.strLocatorName = strLocatorName;

                objEffect.strEffectName = strEffectRes;

                objEffect.vOffset = vOffset;
                objEffect.rotate = rotate;

                objEffect.m_eFollowType = eFollow;

                m_Effects.Add(strEffectName, objEffect);

            }


        }

        /// <summary>
        /// Writes parts, effects and locators as JSON; every section is written even when empty.
        /// </summary>
        public void SaveToFile()
        {
            //	保存到文件
            String strDataPath;
            String strFileName;
            String strFileMainName;
            String strFileBody;

            // Splits the stored relative file name; only strFileMainName is used, for the root
            // node name and the "name" entry.
            StringUtility.ParseFileName(ref m_strObjFileName, out strDataPath, out strFileName, out strFileMainName, out strFileBody);

            JsonObject json_obj = new JsonObject(strFileMainName);

            // The saved "name" is taken from the file name rather than from strObjName, so on
            // reload strObjName becomes the file's main name.
            json_obj["name"] = strFileMainName;

            JsonObject json_parts = new JsonObject("parts");
            foreach (KeyValuePair<string, ObjPart> item in m_Parts)
            {
                JsonObject json_part = new JsonObject("part");

                // Empty strings are written as the text "null" so that the entry is never blank.
                json_part["res"] = item.Value.strRenderableName == "" ? "null" : item.Value.strRenderableName;
                json_part["material"] = item.Value.strMaterialName == "" ? "null" : item.Value.strMaterialName;

                json_parts[item.Key] = json_part;



            }
            json_obj["parts"] = json_parts;

            JsonObject json_effects = new JsonObject("effects");
            foreach (KeyValuePair<string, ObjEffect> item in m_Effects)
            {
                JsonObject json_effect = new JsonObject("effect");

                json_effect["res"] = item.Value.strEffectName == "" ? "null" : item.Value.strEffectName;

                json_effect["locator"] =item.Value.strLocatorName == "" ? "null" : item.Value.strLocatorName;

                json_effect["offset"] =StringUtility.ToString(item.Value.vOffset);
                json_effect["rotate"] =StringUtility.ToString(item.Value.rotate);

                // Follow type is written as its integer value, matching the Int32 cast in
                // ParseFromFile.
                json_effect["follow"] = ((Int32)item.Value.m_eFollowType).ToString();

                json_effects[item.Key] = json_effect;
            }
            json_obj["effects"] = json_effects;

            JsonObject json_locator = new JsonObject("locators");
            foreach (KeyValuePair<string, ObjLocator> item in m_Locators)
            {
                JsonObject json_locatorNode = new JsonObject("locator");

                // Locators also write their name inside the node, while the node key written below
                // is the table key.
                json_locatorNode["name"] = item.Value.strLocatorName == "" ? "null" : item.Value.strLocatorName;

                json_locatorNode["bone"] = item.Value.strBoneName == "" ? "null" : item.Value.strBoneName;

                json_locatorNode["offset"] = StringUtility.ToString(item.Value.vOffset);
                json_locatorNode["rotate"] = StringUtility.ToString(item.Value.rotate);

                json_locator[item.Key] = json_locatorNode;
            }
            json_obj["locators"] = json_locator;

            
            // m_strObjFileName is treated as relative, for example "Character/a.txt" gives
            // dataPath + "/Res/actxml/Character/a.txt".
            String strSaveFile = Application.dataPath + "/Res/actxml/" + m_strObjFileName;

            RareJson.Serialize(json_obj, strSaveFile, true);
        }
        /// <summary>
        /// Object name read from "name" when parsing, or set by the caller for objects built in
        /// code.
        /// </summary>
        public String strObjName = "";

        /// <summary>
        /// Relative description path; it is used both as the cache key in RenderObjManager and as
        /// the save location.
        /// </summary>
        public String m_strObjFileName = "";

        /// <summary>
        /// Tables keyed by part, effect and locator names; the Change methods update the stored
        /// instances in place.
        /// </summary>
        public Dictionary<String, ObjPart> m_Parts = new Dictionary<string, ObjPart>();
        public Dictionary<String, ObjEffect> m_Effects = new Dictionary<string, ObjEffect>();
        public Dictionary<String, ObjLocator> m_Locators = new Dictionary<string, ObjLocator>();

        public List<String> m_Animations = new List<String>();

    }
}
