// Stand-in for UnityEngine (host engine): Resources, WWW, AssetBundle and the assets read from plain files.
// A bundle is a folder (e.g. `X.unity3d/`) or, when given as bytes, a zip archive; each file in it is an
// asset named after the file (without extension, matched without case):
//   TextAsset          any file: its bytes and text.
//   ScriptableObject   a .json/.asset file: a JSON object of the type's fields.
//   GameObject         a .prefab file: empty, or a JSON object
//                      {"components": {"TypeName": {"field": value}}, "children": [{"name": "Child", ...}],
//                       "position": [x,y,z], "rotation": [x,y,z] (euler), "scale": [x,y,z], "active": bool}
//   AssetBundleManifest the file `AssetBundleManifest`: a line per bundle, "name: dependency dependency ...".
//   Texture2D, AudioClip, Material  image, audio and .mat files: a plain object named after the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		internal byte[] m_Bytes = new byte[0];
		public string text => Encoding.UTF8.GetString(m_Bytes).TrimStart('\uFEFF');
		public override string ToString() => text;
	}

	public class AsyncOperation
	{
		/// <summary>
		/// Every operation here reports done from the start, since the work finishes before the
		/// operation is returned; in Unity an operation may stay unfinished for several frames.
		/// </summary>
		public bool isDone => true;
	}

	public class AssetBundleCreateRequest : AsyncOperation
	{
		public AssetBundle assetBundle { get; internal set; }
	}

	public class AssetBundleRequest : AsyncOperation { }

	public class AssetBundleManifest : Object
	{
		internal readonly Dictionary<string, string[]> m_Deps = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

		public string[] GetAllDependencies(string assetBundleName)
		{
			var all = new List<string>();
			var todo = new Stack<string>(new[] { assetBundleName });
			while (todo.Count > 0)
				if (m_Deps.TryGetValue(todo.Pop(), out string[] deps))
					foreach (string d in deps)
						if (!all.Contains(d)) { all.Add(d); todo.Push(d); }
			return all.ToArray();
		}
	}

	public class AssetBundle : Object
	{
		// asset file name (relative path, '/' separated) -> its bytes
		readonly Dictionary<string, Func<byte[]>> m_Files = new Dictionary<string, Func<byte[]>>();
		readonly Dictionary<(string, Type), Object> m_Loaded = new Dictionary<(string, Type), Object>();

		internal static AssetBundle FromFolder(string dir)
		{
			var ab = new AssetBundle { name = Path.GetFileName(dir.TrimEnd('/', '\\')) };
			foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
				ab.m_Files[Path.GetRelativePath(dir, f).Replace('\\', '/')] = () => File.ReadAllBytes(f);
			return ab;
		}

		/// <summary>
		/// Reads a zip archive, not Unity's bundle format: each entry that is not a folder becomes
		/// a file held in memory under its full entry path, and data that is not a valid zip logs
		/// an error and gives null.
		/// </summary>
		public static AssetBundle LoadFromMemory(byte[] binary)
		{
			try
			{
				var ab = new AssetBundle();
				using var zip = new ZipArchive(new MemoryStream(binary));
				foreach (ZipArchiveEntry e in zip.Entries.Where(e => e.Name.Length > 0))
				{
					var ms = new MemoryStream();
					using (Stream s = e.Open()) s.CopyTo(ms);
					byte[] data = ms.ToArray();
					ab.m_Files[e.FullName] = () => data;
				}
				return ab;
			}
			catch (InvalidDataException)
			{
				Debug.LogError("Failed to decompress data for the AssetBundle 'Memory'.");
				return null;
			}
		}

		// A bundle folder or zip file, read at once; null when there is none.
		public static AssetBundle LoadFromFile(string path) =>
			Directory.Exists(path) ? FromFolder(path) : File.Exists(path) ? LoadFromMemory(File.ReadAllBytes(path)) : null;

		/// <summary>
		/// Loads at once on the calling thread, unlike Unity, which loads in the background; the
		/// returned request already holds the bundle, or null.
		/// </summary>
		public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) =>
			new AssetBundleCreateRequest { assetBundle = LoadFromMemory(binary) };

		public Object LoadAsset(string name) => LoadAsset(name, null);
		public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
		public Object LoadAsset(string name, Type type)
		{
			if (m_Dead) return null;
			string key = Find(name);
			return key == null ? null : Load(key, type);
		}
		public T[] LoadAllAssets<T>() where T : Object =>
			m_Dead ? new T[0] : m_Files.Keys.Where(k => Assets.Fits(k, typeof(T))).Select(k => Load(k, typeof(T))).OfType<T>().ToArray();

		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects) foreach (Object o in m_Loaded.Values) DestroyImmediate(o);
			m_Loaded.Clear();
			m_Dead = true;
		}

		string Find(string name)
		{
			name = name.Replace('\\', '/');
			foreach (string k in m_Files.Keys)
			{
				string noExt = Path.ChangeExtension(k, null);
				if (k.Equals(name, StringComparison.OrdinalIgnoreCase) || noExt.Equals(name, StringComparison.OrdinalIgnoreCase)
					|| Path.GetFileNameWithoutExtension(k).Equals(name, StringComparison.OrdinalIgnoreCase)
					|| Path.GetFileName(k).Equals(name, StringComparison.OrdinalIgnoreCase))
					return k;
			}
			return null;
		}

		Object Load(string key, Type type)
		{
			type ??= Assets.NaturalType(key);
			if (!m_Loaded.TryGetValue((key, type), out Object o) || o == null)
				m_Loaded[(key, type)] = o = Assets.Make(Path.GetFileNameWithoutExtension(key), m_Files[key](), type);
			return o;
		}
	}

	public class WWW
	{
		static readonly HttpClient s_Http = new HttpClient();
		readonly Task<byte[]> m_Task;
		readonly string m_Path;
		AssetBundle m_Bundle;
		string m_Error;

		// A file:// URL or a plain path reads the file (a folder is a bundle) at once; http(s) does a GET.
		public WWW(string url)
		{
			if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
			{
				m_Task = s_Http.GetByteArrayAsync(url);
				return;
			}
			m_Path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? Uri.UnescapeDataString(url.Substring(7)) : url;
			int q = m_Path.IndexOf('?');
			if (q >= 0) m_Path = m_Path.Substring(0, q);
			if (Directory.Exists(m_Path)) m_Task = Task.FromResult(new byte[0]);
			else if (File.Exists(m_Path)) m_Task = Task.FromResult(File.ReadAllBytes(m_Path));
			else m_Error = "Couldn't open file " + m_Path;
		}

		public bool isDone => m_Task == null || m_Task.IsCompleted;
		public string error => m_Error ?? (m_Task != null && m_Task.IsCompleted && !m_Task.IsCompletedSuccessfully ? m_Task.Exception?.GetBaseException().Message ?? "Request aborted" : null);
		public byte[] bytes => isDone && error == null ? m_Task.Result : new byte[0];
		public string text => Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
		public AssetBundle assetBundle
		{
			get
			{
				if (m_Bundle == null && isDone && error == null)
					m_Bundle = m_Path != null && Directory.Exists(m_Path) ? AssetBundle.FromFolder(m_Path) : AssetBundle.LoadFromMemory(bytes);
				return m_Bundle;
			}
		}
	}

	public static class Resources
	{
		// `path` names a file under dataPath/Resources without its extension.
		public static Object Load(string path)
		{
			// Reads loose files from the Resources folder under dataPath on disk, where Unity
			// loads assets built into the player; the first file whose name without extension
			// matches, ignoring case, is used.
			string dir = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
			if (!Directory.Exists(dir)) return null;
			string file = Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(Path.GetFileName(path), StringComparison.OrdinalIgnoreCase));
			return file == null ? null : Assets.Make(Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(file), Assets.NaturalType(file));
		}
	}

	// Makes assets out of files, for AssetBundle and Resources.
	static class Assets
	{
		static readonly JsonSerializerOptions s_Json = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };
		static readonly string[] s_Images = { ".png", ".jpg", ".jpeg", ".tga", ".psd", ".bmp", ".exr", ".dds" };
		static readonly string[] s_Audio = { ".wav", ".ogg", ".mp3", ".aif", ".aiff" };

		internal static Type NaturalType(string file)
		{
			string ext = Path.GetExtension(file).ToLowerInvariant();
			if (ext == ".prefab") return typeof(GameObject);
			if (ext == ".mat") return typeof(Material);
			if (s_Images.Contains(ext)) return typeof(Texture2D);
			if (s_Audio.Contains(ext)) return typeof(AudioClip);
			if (Path.GetFileNameWithoutExtension(file) == "AssetBundleManifest") return typeof(AssetBundleManifest);
			return typeof(TextAsset);
		}

		internal static bool Fits(string file, Type type)
		{
			string ext = Path.GetExtension(file).ToLowerInvariant();
			if (typeof(ScriptableObject).IsAssignableFrom(type)) return ext == ".json" || ext == ".asset";
			return type.IsAssignableFrom(NaturalType(file));
		}

		internal static Object Make(string name, byte[] data, Type type)
		{
			// Texture2D, AudioClip and Material assets come out as bare named objects with no
			// pixels, samples or shader taken from the file, unlike Unity's, which carry the
			// imported data.
			Object o;
			if (type == typeof(GameObject)) o = Build(name, JsonDocument.Parse(data.Length > 0 ? data : "{}"u8.ToArray()).RootElement);
			else if (typeof(ScriptableObject).IsAssignableFrom(type))
			{
				o = ScriptableObject.CreateInstance(type);
				if (data.Length > 0) Populate(o, JsonDocument.Parse(data).RootElement);
			}
			else if (type == typeof(AssetBundleManifest))
			{
				var m = new AssetBundleManifest();
				foreach (string line in Encoding.UTF8.GetString(data).Split('\n'))
				{
					string[] kv = line.Split(':', 2);
					if (kv[0].Trim().Length > 0)
						m.m_Deps[kv[0].Trim()] = kv.Length < 2 ? new string[0] : kv[1].Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
				}
				o = m;
			}
			else if (type == typeof(Material)) o = new Material((Shader)null);
			else if (type == typeof(AudioClip)) o = new AudioClip();
			else if (type == typeof(Texture) || type == typeof(Texture2D)) o = new Texture2D();
			else if (type.IsAssignableFrom(typeof(TextAsset))) o = new TextAsset { m_Bytes = data };
			else return null;
			o.name = name;
			return o;
		}

		// A prefab asset stays out of the scene: not found by GameObject.Find, its behaviours never wake.
		static GameObject Build(string name, JsonElement e)
		{
			var go = new GameObject(e.TryGetProperty("name", out JsonElement n) ? n.GetString() : name);
			go.MakeAsset();
			if (e.TryGetProperty("active", out JsonElement a)) go.SetActive(a.GetBoolean());
			if (e.TryGetProperty("position", out JsonElement p)) go.transform.localPosition = Vec(p);
			if (e.TryGetProperty("rotation", out JsonElement r)) go.transform.localRotation = Quaternion.Euler(Vec(r));
			if (e.TryGetProperty("scale", out JsonElement s)) go.transform.localScale = Vec(s);
			if (e.TryGetProperty("components", out JsonElement cs))
				foreach (JsonProperty c in cs.EnumerateObject())
				{
					Type t = FindType(c.Name) ?? throw new TypeLoadException("Prefab '" + name + "': no component type " + c.Name);
					Populate(go.GetComponent(t) ?? go.AddComponent(t), c.Value);
				}
			if (e.TryGetProperty("children", out JsonElement ch))
				foreach (JsonElement c in ch.EnumerateArray())
					Build("GameObject", c).transform.SetParent(go.transform, false);
			return go;
		}

		static Vector3 Vec(JsonElement e) => new Vector3(e[0].GetSingle(), e[1].GetSingle(), e[2].GetSingle());

		static Type FindType(string name)
		{
			Assembly[] all = AppDomain.CurrentDomain.GetAssemblies();
			return all.Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
				?? typeof(Object).Assembly.GetType("UnityEngine." + name)
				?? all.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException x) { return x.Types.Where(t => t != null); } })
					.FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
		}

		// Sets the fields (or settable properties) named in a JSON object.
		static void Populate(object target, JsonElement e)
		{
			foreach (JsonProperty p in e.EnumerateObject())
			{
				MemberInfo m = null;
				for (Type t = target.GetType(); m == null && t != null; t = t.BaseType)
					m = (MemberInfo)t.GetField(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						?? t.GetProperty(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (m is FieldInfo f) f.SetValue(target, p.Value.Deserialize(f.FieldType, s_Json));
				else if (m is PropertyInfo pi && pi.CanWrite) pi.SetValue(target, p.Value.Deserialize(pi.PropertyType, s_Json));
				else Debug.LogWarning("No member " + p.Name + " on " + target.GetType().Name);
			}
		}
	}
}
