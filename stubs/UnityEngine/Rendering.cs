// Stand-in for UnityEngine (host engine): shaders, materials, textures, meshes, renderers, cameras, lights, lightmaps.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Shader : Object
	{
		public static int globalMaximumLOD { get; set; } = int.MaxValue;
		// Any name is a shader: there is no renderer behind it.
		public static Shader Find(string name) => new Shader { name = name };
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();
		public Material(Shader shader) { this.shader = shader; }
		public Shader shader { get; set; }
		public int renderQueue { get; set; } = -1;
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public void SetFloat(string n, float v) => m_Props[n] = v;
		public float GetFloat(string n) => m_Props.TryGetValue(n, out object v) && v is float f ? f : 0f;
		public void SetColor(string n, Color v) => m_Props[n] = v;
		public Color GetColor(string n) => m_Props.TryGetValue(n, out object v) && v is Color c ? c : default;
		public void SetVector(string n, Vector4 v) => m_Props[n] = v;
	}

	public class Texture : Object { public int width; public int height; }
	public class Texture2D : Texture { }

	public class Mesh : Object
	{
		public int subMeshCount { get; set; } = 1;
		/// <summary>
		/// The empty body leaves the mesh unchanged; Unity fills it with the combined geometry of
		/// the given instances.
		/// </summary>
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices) { }
	}

	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public int subMeshIndex { get; set; }
	}

	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];
		public bool enabled { get; set; } = true;
		public Material material
		{
			get => m_Materials.Length > 0 ? m_Materials[0] : null;
			set => m_Materials = new[] { value };
		}
		/// <summary>
		/// In this stub, materials and sharedMaterials return the same array, and material returns
		/// the first entry itself. Unity's materials and material getters make a copy for this
		/// renderer, so changes to them do not reach other renderers.
		/// </summary>
		public Material[] materials { get => m_Materials; set => m_Materials = value ?? new Material[0]; }
		public Material[] sharedMaterials { get => materials; set => materials = value; }
		public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;
		public bool receiveShadows { get; set; } = true;
		public int lightmapIndex { get; set; } = -1;
		public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1, 1, 0, 0);
		public int sortingOrder { get; set; }
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		public Transform[] bones { get; set; } = new Transform[0];
	}

	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2 }

	public class Camera : Behaviour
	{
		public static Camera main => GameObject.s_All.Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
			.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; }
		public float fieldOfView { get; set; } = 60f;
		float m_Aspect = -1;
		public float aspect { get => m_Aspect > 0 ? m_Aspect : Screen.width / (float)Screen.height; set => m_Aspect = value; }
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public float depth { get; set; }
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public bool hdr { get; set; }

		// Screen pixels of a world point (z: its distance in front of the camera).
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 v = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float h = orthographic ? orthographicSize : v.z * Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
			return new Vector3((v.x / (h * aspect) + 1) * 0.5f * Screen.width, (v.y / h + 1) * 0.5f * Screen.height, v.z);
		}
	}

	public enum LightType { Spot = 0, Directional = 1, Point = 2 }
	public enum LightRenderMode { Auto }

	public class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
	}

	public class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
		public Texture2D lightmapNear { get; set; }
	}

	public enum LightmapsMode { SeparateDirectional = 2 }

	public static class LightmapSettings
	{
		public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
		public static LightmapsMode lightmapsMode { get; set; }
	}

	public enum FogMode { Linear = 1, ExponentialSquared = 3 }

	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static Color fogColor { get; set; }
		public static float fogDensity { get; set; }
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
		public static Color ambientLight { get; set; }
		public static float ambientIntensity { get; set; } = 1f;
		public static Material skybox { get; set; }
	}

	public static class StaticBatchingUtility
	{
		/// <summary>
		/// The empty body leaves the objects under the root as they were; Unity combines their
		/// static meshes into batches.
		/// </summary>
		public static void Combine(GameObject staticBatchRoot) { }
	}
}

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode { Off, On }
}
