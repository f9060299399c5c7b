// Stand-in for Mesh Baker (mesh and texture combining tool): plain components that keep what is set on them.
using System.Collections.Generic;
using UnityEngine;

namespace DigitalOpus.MB.Core
{
	public delegate void ProgressUpdateDelegate(string msg, float progress);

	public class MB2_MeshCombiner { }
}

public class MB2_TextureBakeResults : ScriptableObject { }

public class MB2_TextureBaker : MonoBehaviour
{
	public MB2_TextureBakeResults textureBakeResults;
	public Material resultMaterial;
	public List<GameObject> objsToMesh = new List<GameObject>();
	public void CreateAtlases() { }
}

public class MB2_MeshBaker : MonoBehaviour
{
	public MB2_TextureBakeResults textureBakeResults;
	// There is no mesh to combine: the objects handed over are not kept (nothing could read them).
	public bool AddDeleteGameObjects(GameObject[] gos, GameObject[] deleteGOs) => true;
	public void Apply() { }
}
