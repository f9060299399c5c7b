using System.IO;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// One section of a .map file: ExportData writes it under the editor's scene node and
    /// readStream reads it back in the same order.
    /// </summary>
    public interface ISceneDataSerilize
    {
        void readStream(Transform pNode, ref BinaryReader br);
        void ExportData(Transform pNode, ref BinaryWriter br);
        void Release();
    }
}
