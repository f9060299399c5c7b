/*
 * Describes the characters placed in a scene as a tree. SceneCharacterData holds groups, each
 * group holds nodes, and each node holds a character id, transform vectors, a resource name and a
 * CharacterBaseProperty with patrol settings. The same tree carries XmlSerializer attributes and
 * also has its own binary form, and the two cover different fields. m_groupIndex, m_ResName and
 * proty are saved only in binary, and m_nodeIndex is saved in neither. Each readStream matches its
 * writeStram field for field, so the order inside each pair is the format.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Xml.Serialization;
using Client;
using Engine.Utility;


namespace Client
{
    public class SceneCharacterDataSerilized : ScriptableObject
    {
    }

    [System.Serializable]
    public class SceneCharacterData :  ISerilizedBitStream
    {
        /// <summary>
        /// XmlSerializer writes this list as a wrapper element, with one Group element for each
        /// entry.
        /// </summary>
        [XmlArrayItem("Group")]
        public List<SceneCharacterGroupData> m_childdata = new List<SceneCharacterGroupData> ();
        /// <summary>
        /// Both counters start at 1000. Only m_groupIndex is saved and restored by the binary
        /// methods, so m_nodeIndex is 1000 again on every newly constructed instance.
        /// </summary>
        [XmlIgnore]
        public int m_groupIndex = 1000;
        [XmlIgnore]
        public int m_nodeIndex = 1000;


        public void readStream(ref BinaryReader bitStream)
        {
            BinaryReaderHelp.fillint32(ref bitStream, ref m_groupIndex);
            // The group index is read before the groups; each group then reads its id, its camp
            // and its own nodes.
            BinaryReaderHelp.fillObjectList<SceneCharacterGroupData>(ref bitStream, out m_childdata);
           
        }

        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeint32(ref bitStream, ref m_groupIndex);
            BinaryWriteHelp.writeObjectList<SceneCharacterGroupData>(ref bitStream, ref m_childdata);
        }

  
    }

    [System.Serializable]
    public class SceneCharacterGroupData : ISerilizedBitStream
    {

        /// <summary>
        /// Because XmlElement is used on a list, each entry becomes a direct node child of the
        /// group element, with no wrapper.
        /// </summary>
        [XmlElement(ElementName = "node")]
        public List<SceneCharacterNode> m_childdata = new List<SceneCharacterNode> ();

        [XmlAttribute("groupId")]
        public int groupId;


        [XmlAttribute("camp")]
        public int camp;

        public void readStream(ref BinaryReader bitStream)
        {
            BinaryReaderHelp.fillint32(ref bitStream, ref groupId);
            BinaryReaderHelp.fillint32(ref bitStream, ref camp);
            BinaryReaderHelp.fillObjectList<SceneCharacterNode>(ref bitStream, out m_childdata);

        }

        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeint32(ref bitStream, ref groupId);
            BinaryWriteHelp.writeint32(ref bitStream, ref camp);
            BinaryWriteHelp.writeObjectList<SceneCharacterNode>(ref bitStream, ref m_childdata);
        }
    }


    [System.Serializable]
    public class CharacterBaseProperty : ISerilizedBitStream
    {

        /// <summary>
        /// Only four patrol values are stored: radius, view radius, view angle and the point list.
        /// Every other CharacterData field keeps the default it got when the field initializer
        /// created the CharacterData.
        /// </summary>
        public void readStream(ref BinaryReader bitStream)
        {

            BinaryReaderHelp.fillFloat(ref bitStream, ref  m_GameBaseData.patrolingRadius);
            BinaryReaderHelp.fillFloat(ref bitStream, ref  m_GameBaseData.patrolingViewRadius);
            BinaryReaderHelp.fillFloat(ref bitStream, ref  m_GameBaseData.patrolingViewAngle);
            BinaryReaderHelp.fillListVector(ref bitStream, ref  m_GameBaseData.patrolingPointList);
     
        }

        public void writeStram(ref BinaryWriter bitStream)
        {
          
            BinaryWriteHelp.writeFloat(ref bitStream, ref  m_GameBaseData.patrolingRadius);
            BinaryWriteHelp.writeFloat(ref bitStream, ref  m_GameBaseData.patrolingViewRadius);
            BinaryWriteHelp.writeFloat(ref bitStream, ref  m_GameBaseData.patrolingViewAngle);
            BinaryWriteHelp.writeListVector(ref bitStream, ref m_GameBaseData.patrolingPointList);

        }

        public CharacterData  m_GameBaseData = new CharacterData();

    }



    [System.Serializable]
    public class SceneCharacterNode : ISerilizedBitStream
    {

        /// <summary>
        /// This field is left out of XML, so nodes loaded from XML keep a default
        /// CharacterBaseProperty. In binary it is read last and replaced through the out parameter.
        /// </summary>
        [XmlIgnore]
        public CharacterBaseProperty proty = new CharacterBaseProperty();

        [XmlAttribute("nodeId")]
        public int nodeId;
        [XmlAttribute("type")]
        public int type;      
        [XmlAttribute("charId")]
        public int charId;    
  
        [XmlElement("worldPos")]
        public Vector3 m_worldPos;
        [XmlElement("worldRotation")]
        public Vector3 m_worldRotation;
        [XmlElement("worldscale")]
        public Vector3 m_worldscale;
        [XmlIgnore]
        public string m_ResName;

        public void readStream(ref BinaryReader bitStream)
        {
            BinaryReaderHelp.fillint32(ref bitStream, ref nodeId);
            BinaryReaderHelp.fillint32(ref bitStream, ref type);
            BinaryReaderHelp.fillint32(ref bitStream, ref charId);

            // The resource name comes right after charId and before the three transform vectors,
            // and writeStram keeps the same place.
            BinaryReaderHelp.fillString(ref bitStream, ref m_ResName);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_worldPos);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_worldRotation);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_worldscale);

            //优先级最低的属性重设
            BinaryReaderHelp.fillObject<CharacterBaseProperty>(ref bitStream, out proty);
        }

        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeint32(ref bitStream, ref nodeId);
            BinaryWriteHelp.writeint32(ref bitStream, ref type);
            BinaryWriteHelp.writeint32(ref bitStream, ref charId);
     
            BinaryWriteHelp.writeString(ref bitStream, ref m_ResName);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_worldPos);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_worldRotation);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_worldscale);

            BinaryWriteHelp.writeObject<CharacterBaseProperty>(ref bitStream, ref proty);
 
        }

    }
}
