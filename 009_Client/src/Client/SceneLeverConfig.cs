/*
 * Describes a scene level's layout: trigger boxes, spawn points, range boxes, map height, camera
 * offset, background sound and mini-map placement. These classes can be saved as XML through their
 * Xml attributes or as binary through ISerilizedBitStream. SceneLevelAllData is the root: it reads
 * and writes SceneCharacterData, then SceneLevelData, which handles its scalar fields and then its
 * three object lists. Each readStream has to visit fields in the same order as its writeStram,
 * because the stream is read by position. SceneLeverDataSerilized wraps the root in a
 * ScriptableObject.
 */
namespace Client
{
    using UnityEngine;
    using System.Xml.Serialization;
    using System.IO;
    using System.Collections.Generic;
    using Engine.Utility;

    /// <summary>
    /// 事件盒子结构
    /// </summary>
    [System.Serializable]
    public class SceneLevelEventBoxNode : ISerilizedBitStream
    {
        /// <summary>
        /// 盒子碰撞中心坐标
        /// </summary>
        [XmlAttribute("boxCenter")]
        public Vector3 m_boxColliderCenter;
        /// <summary>
        /// 盒子碰撞盒大小
        /// </summary>
        [XmlAttribute("boxSize")]
        public Vector3 m_boxColliderSize;
        /// <summary>
        /// 盒子坐标
        /// </summary>
        [XmlAttribute("boxPosition")]
        public Vector3 m_Position;
        /// <summary>
        /// 盒子方向+旋转
        /// </summary>
        [XmlAttribute("boxRotation")]
        public Vector3 m_Rotation;
        /// <summary>
        /// 碰撞触发对应脚本名称
        /// </summary>
        [XmlAttribute("leverAIName")]
        public string m_levelAIName;

        /// <summary>
        /// Reads center, size, position, rotation and then the script name in the order writeStram
        /// uses, so any new field has to go in the same place in both methods.
        /// </summary>
        public void readStream(ref BinaryReader bitStream)
        {
            BinaryReaderHelp.fillVector(ref bitStream, ref m_boxColliderCenter);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_boxColliderSize);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_Position);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_Rotation);
            BinaryReaderHelp.fillString(ref bitStream, ref m_levelAIName);
        }

        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeVector(ref bitStream, ref m_boxColliderCenter);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_boxColliderSize);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_Position);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_Rotation);
            BinaryWriteHelp.writeString(ref bitStream, ref m_levelAIName);
        }
    }

    /// <summary>
    /// 胶囊碰撞盒体结构
    /// </summary>
    [System.Serializable]
    public class SceneLevelRangeBox : ISerilizedBitStream
    {
        [XmlAttribute("boxCenter")]
        public Vector3 m_boxColliderCenter;
        [XmlAttribute("boxSize")]
        public Vector3 m_boxColliderSize;
        [XmlAttribute("boxPosition")]
        public Vector3 m_Position;
        [XmlAttribute("nodeId")]
        public int m_nodeId;
        [XmlAttribute("buildType")]
        public int m_buildType;

        /// <summary>
        /// Unlike the event box, this has no rotation and ends with two int32 values, node id first
        /// and then build type.
        /// </summary>
        public void readStream(ref BinaryReader bitStream)
        {
            BinaryReaderHelp.fillVector(ref bitStream, ref m_boxColliderCenter);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_boxColliderSize);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_Position);
            BinaryReaderHelp.fillint32(ref bitStream, ref m_nodeId);
            BinaryReaderHelp.fillint32(ref bitStream, ref m_buildType);
        }
        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeVector(ref bitStream, ref m_boxColliderCenter);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_boxColliderSize);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_Position);
            BinaryWriteHelp.writeint32(ref bitStream, ref m_nodeId);
            BinaryWriteHelp.writeint32(ref bitStream, ref m_buildType);
        }
    } 
    
    /// <summary>
    /// Lets the root data be kept as a Unity asset; the field starts as an empty SceneLevelAllData.
    /// </summary>
    public class SceneLeverDataSerilized : ScriptableObject
    {
        public SceneLevelAllData m_sceneLeverAllData = new SceneLevelAllData();
    }

    /// <summary>
    /// 场景数据总带吗
    /// </summary>
    [System.Serializable]
    [XmlRoot("Config")]
    public class SceneLevelAllData:ISerilizedBitStream
    {
        /// <summary>
        /// 触发区数据代码
        /// </summary>
        public SceneCharacterData m_characterData = new SceneCharacterData();
        /// <summary>
        /// 常规地图数据结构
        /// </summary>
        public SceneLevelData m_levelData = new SceneLevelData();

        /// <summary>
        /// Character data comes first in the stream, so swapping these two calls here without
        /// swapping them in writeStram misreads both parts.
        /// </summary>
        public void readStream(ref BinaryReader bitStream)
        {
            // fillObject assigns through out, so reading replaces the instances created by the
            // field initializers.
            BinaryReaderHelp.fillObject<SceneCharacterData>(ref bitStream, out m_characterData);
            BinaryReaderHelp.fillObject<SceneLevelData>(ref bitStream, out m_levelData);
        }

        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeObject<SceneCharacterData>(ref bitStream, ref m_characterData);
            BinaryWriteHelp.writeObject<SceneLevelData>(ref bitStream, ref m_levelData);
        }
    }

    /// <summary>
    /// 场景数据结构
    /// </summary>
    [System.Serializable]
    public class SceneLevelData : ISerilizedBitStream
    {
        /// <summary>
        /// 触发区域盒子列表
        /// </summary>
        [XmlArrayItem("boxCollider")]
        public List<SceneLevelEventBoxNode> m_nodeBox = new List<SceneLevelEventBoxNode>();
        /// <summary>
        /// 当前场景出生点
        /// </summary>
        [XmlArrayItem("birthPoint")]
        public List<StartPositionData> m_startPont = new List<StartPositionData>();
        /// <summary>
        /// 场景碰撞盒列表
        /// </summary>
        [XmlArrayItem("rangeBox")]
        public List<SceneLevelRangeBox> m_rangeBox = new List<SceneLevelRangeBox>();
        /// <summary>
        /// 地图高度
        /// </summary>
        [XmlAttribute("mapHeight")]
        public float m_mapHeight;
        /// <summary>
        /// 默认镜头偏移
        /// </summary>
        [XmlAttribute("cameraHeight")]
        public Vector3 m_cameraHeight;
        /// <summary>
        /// 背景音乐以及时长
        /// </summary>
        [XmlIgnore]
        public string[] m_bgSound;
        /// <summary>
        /// 小地图相关属性----------
        /// </summary>
        [XmlAttribute("miniMapScale")]
        public Vector3 m_miniMapScale;
        [XmlAttribute("miniMapPos")]
        public Vector3 m_miniMapPos;

        /// <summary>
        /// Reads the scalars first and the lists last, which differs from the declaration order;
        /// both methods have to agree on this stream order, not on how the fields are declared.
        /// </summary>
        public void readStream(ref BinaryReader bitStream)
        {
            BinaryReaderHelp.fillFloat(ref bitStream, ref m_mapHeight);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_cameraHeight);
            // m_bgSound is XmlIgnore, so it travels only in the binary form, and an XML round trip
            // leaves it unset.
            BinaryReaderHelp.fillStringArr(ref bitStream, ref m_bgSound);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_miniMapScale);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_miniMapPos);
            // The lists come in box, birth point, range box order and replace the empty lists made
            // by the initializers.
            BinaryReaderHelp.fillObjectList<SceneLevelEventBoxNode>(ref bitStream, out m_nodeBox);
            BinaryReaderHelp.fillObjectList<StartPositionData>(ref bitStream, out m_startPont);
            BinaryReaderHelp.fillObjectList<SceneLevelRangeBox>(ref bitStream, out m_rangeBox);
        }

        /// <summary>
        /// Mirror of readStream: the float height, the camera vector, the sound array, the two
        /// mini-map vectors and then the three lists.
        /// </summary>
        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeFloat(ref bitStream, ref m_mapHeight);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_cameraHeight);
            BinaryWriteHelp.writeStringArr(ref bitStream, ref m_bgSound);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_miniMapScale);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_miniMapPos);
            BinaryWriteHelp.writeObjectList<SceneLevelEventBoxNode>(ref bitStream, ref m_nodeBox);
            BinaryWriteHelp.writeObjectList<StartPositionData>(ref bitStream, ref m_startPont);
            BinaryWriteHelp.writeObjectList<SceneLevelRangeBox>(ref bitStream, ref m_rangeBox);
        }
    }


    /// <summary>
    /// 记录角色出生点数据结构
    /// </summary>
    [System.Serializable]
    public class StartPositionData: ISerilizedBitStream
    {
        [XmlAttribute("camp")]
        public int camp;
        [XmlAttribute("startPosition")]
        public Vector3 m_startPosition;
        [XmlAttribute("startRotation")]
        public Vector3 m_startRotation;

        /// <summary>
        /// Camp is read as int32, followed by the position and rotation vectors, matching
        /// writeStram.
        /// </summary>
        public void readStream(ref BinaryReader bitStream)
        {
            BinaryReaderHelp.fillint32(ref bitStream, ref camp);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_startPosition);
            BinaryReaderHelp.fillVector(ref bitStream, ref m_startRotation);
        }

        public void writeStram(ref BinaryWriter bitStream)
        {
            BinaryWriteHelp.writeint32(ref bitStream, ref camp);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_startPosition);
            BinaryWriteHelp.writeVector(ref bitStream, ref m_startRotation);          
        }
    }      
}
