// Stand-in for the Unity engine's assets and loading (not the engine itself): asset bundles in the
// stand-in's own text format, WWW file reads, textures decoded with StbImageSharp, sprites,
// materials, renderers and scene loading.
//
// Bundle format, one asset a line:  prefab NAME [ComponentClass ...]  |  material NAME  |  scene PATH
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StbImageSharp;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle bundle;
        public AssetBundle assetBundle { get { isDone = true; progress = 1; return bundle; } }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class AssetBundle : Object
    {
        internal static readonly List<AssetBundle> loaded = new List<AssetBundle>();
        readonly Dictionary<string, string[]> prefabs = new Dictionary<string, string[]>();
        readonly HashSet<string> materials = new HashSet<string>();
        readonly List<string> scenes = new List<string>();

        /// <summary>
        /// Completes at once in this stub and reads a text list of asset names, where Unity opens a
        /// binary archive and loads it over later frames.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            var request = new AssetBundleCreateRequest { isDone = true, progress = 1 };
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return request; }
            if (loaded.Exists(b => b.name == Path.GetFileName(path))) { Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded."); return request; }
            var bundle = new AssetBundle { name = Path.GetFileName(path) };
            foreach (var line in File.ReadAllLines(path))
            {
                var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length < 2) continue;
                if (words[0] == "prefab") bundle.prefabs[words[1]] = words.Skip(2).ToArray();
                else if (words[0] == "material") bundle.materials.Add(words[1]);
                else if (words[0] == "scene") bundle.scenes.Add(line.Trim().Substring("scene".Length).Trim());
            }
            loaded.Add(bundle);
            request.bundle = bundle;
            return request;
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            var request = new AssetBundleRequest { isDone = true, progress = 1 };
            if (destroyed) { Debug.LogError("The AssetBundle has been unloaded."); return request; }
            if (prefabs.TryGetValue(name, out string[] components) && type.IsAssignableFrom(typeof(GameObject)))
            {
                // Each load builds a new object here, unlike Unity, which hands back the same
                // asset from the bundle.
                var go = new GameObject(name, true);
                foreach (var c in components) go.AddComponent(FindComponentType(c));
                request.asset = go;
            }
            else if (materials.Contains(name) && type.IsAssignableFrom(typeof(Material))) request.asset = new Material(name);
            return request;
        }

        static Type FindComponentType(string name)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                foreach (var t in assembly.GetTypes())
                    if ((t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t)) return t;
            throw new UnityException("No component class named " + name);
        }

        public string[] GetAllScenePaths() { return scenes.ToArray(); }
        /// <summary>
        /// The argument is ignored here; with true, Unity also destroys the objects loaded from the
        /// bundle.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { loaded.Remove(this); destroyed = true; }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (var b in loaded.ToArray()) b.Unload(unloadAllObjects); }
        /// <summary>The bundles now loaded.</summary>
        public static AssetBundle[] GetAllLoadedAssetBundles() { return loaded.ToArray(); }
    }

    public static class Caching
    {
        /// <summary>
        /// Always true and clears nothing in this stub; Unity clears the cache and gives false
        /// while cached files are in use.
        /// </summary>
        public static bool ClearCache() { return true; }
    }

    /// <summary>Reads file:// URLs at once; a URL with no scheme or a missing file ends with an error.</summary>
    public class WWW
    {
        readonly byte[] data;
        public WWW(string url)
        {
            if (!url.Contains("://")) { error = "Malformed URL: " + url; return; }
            string path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
            try { data = File.ReadAllBytes(path); }
            catch (Exception e) { error = e.Message; }
        }
        public bool isDone { get { return true; } }
        public string error { get; private set; }
        public Texture2D texture
        {
            get
            {
                var tex = new Texture2D(8, 8);
                if (data != null) tex.LoadImage(data);
                return tex;
            }
        }
        public void LoadImageIntoTexture(Texture2D tex) { if (data != null) tex.LoadImage(data); }
    }

    public enum TextureFormat { RGBA32 = 4, DXT1 = 10, PVRTC_RGBA4 = 33 }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>
        /// Format and mipChain are ignored here, unlike Unity.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }
        /// <summary>Decodes PNG or JPEG bytes and takes the image's size.</summary>
        public bool LoadImage(byte[] data)
        {
            try
            {
                var image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
                // Only the size is kept from the decoded image here; Unity also stores the pixels
                // in the texture.
                width = image.Width;
                height = image.Height;
                return true;
            }
            catch (Exception) { return false; }
        }
    }

    public class Sprite : Object
    {
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // Pivot and pixelsPerUnit are dropped in this stub, unlike Unity.
            return new Sprite { rect = rect, name = texture.name };
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public Texture mainTexture { get; set; }
        public Material(string name) { this.name = name; }
        public Material(Material source)
        {
            name = source.name;
            mainTexture = source.mainTexture;
            foreach (var p in source.properties) properties[p.Key] = p.Value;
        }
        public void SetColor(string property, Color color) { properties[property] = color; }
        public void SetFloat(string property, float value) { properties[property] = value; }
        public Color GetColor(string property) { return properties.TryGetValue(property, out object v) ? (Color)v : new Color(0, 0, 0, 0); }
        public float GetFloat(string property) { return properties.TryGetValue(property, out object v) ? (float)v : 0f; }
    }

    /// <summary>material and materials are this renderer's own copies of what was assigned.</summary>
    public class Renderer : Component
    {
        Material[] own = new Material[0];
        public Material material
        {
            get { return own.Length > 0 ? own[0] : null; }
            set { own = value == null ? new Material[0] : new[] { new Material(value) }; }
        }
        public Material[] materials
        {
            get { return own; }
            set { own = value.Select(m => new Material(m)).ToArray(); }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    /// <summary>A load destroys every root object that DontDestroyOnLoad did not keep, then tells sceneLoaded.</summary>
    public static class SceneManager
    {
        /// <summary>Host setting: the scene names by build index.</summary>
        public static List<string> buildScenes = new List<string>();
        public static event Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
        static Scene active;

        public static Scene GetActiveScene() { return active; }
        public static void LoadScene(int sceneBuildIndex) { Engine.endOfFrame.Add(() => Load(Named(sceneBuildIndex))); }
        public static void LoadScene(string sceneName) { Engine.endOfFrame.Add(() => Load(Indexed(sceneName))); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return Async(Named(sceneBuildIndex)); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return Async(Indexed(sceneName)); }

        /// <summary>
        /// An index past the build list still loads here, as a scene named Scene N, and any name is
        /// accepted; Unity logs an error and loads nothing for a scene that is not in the build.
        /// </summary>
        static Scene Named(int index) { return new Scene { name = index < buildScenes.Count ? buildScenes[index] : "Scene " + index }; }
        static Scene Indexed(string name) { return new Scene { name = name }; }

        static AsyncOperation Async(Scene scene)
        {
            var op = new AsyncOperation { allowSceneActivation = true };
            Action tick = null;
            tick = () =>
            {
                if (op.progress < 0.9f) op.progress = 0.9f;
                else if (op.allowSceneActivation) { Load(scene); op.progress = 1; op.isDone = true; return; }
                Engine.endOfFrame.Add(tick);
            };
            Engine.endOfFrame.Add(tick);
            return op;
        }

        static void Load(Scene scene)
        {
            foreach (var go in Engine.objects.ToArray())
                if (go.transform.parent == null && !go.keepOnLoad) Engine.DestroyNow(go);
            active = scene;
            Debug.Log("Scene loaded: " + scene.name);
            sceneLoaded?.Invoke(scene, LoadSceneMode.Single);
        }

        internal static void Reset() { active = new Scene { name = "" }; sceneLoaded = null; buildScenes = new List<string>(); }
    }
}

namespace UnityEngine.Networking
{
    // The scripts only name this namespace in using lines; a namespace exists for them only through a type in it.
    internal static class Namespace { }
}
