/*
 * ScriptableObject holding one model's action records; its asset name becomes the model key.
 */
using UnityEngine;
using System.Collections.Generic;
namespace SkillSystem
{
    public class XmlAction_AfcDataSerilized : ScriptableObject
    {
        [HideInInspector]
        public List<XmlAction_AfcData> xmlTrack_AfcList = new List<XmlAction_AfcData>();
    }
}
