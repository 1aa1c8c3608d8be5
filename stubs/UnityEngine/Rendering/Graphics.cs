// Stand-in for UnityEngine renderers, materials, shaders, sprites, textures and meshes (Unity engine): inert state holders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Deterministic 32-bit FNV-1a name hash shared by Shader.PropertyToID and Animator.StringToHash.</summary>
    internal static class NameHash
    {
        public static int Of(string name)
        {
            unchecked
            {
                uint hash = 2166136261;
                foreach (char c in name ?? string.Empty)
                {
                    hash = (hash ^ c) * 16777619;
                }
                return (int)hash;
            }
        }
    }

    public class Shader : Object
    {
        public static int PropertyToID(string name) => NameHash.Of(name);

        /// <summary>
        /// Any name gives a new shader, whereas Unity gives null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        private static readonly int ColorId = Shader.PropertyToID("_Color");
        private Dictionary<int, object> properties = new Dictionary<int, object>();

        /// <summary>A material asset as the serializer makes it (a blank placeholder in the data files).</summary>
        private Material() : this((Shader)null)
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
            color = Color.white;
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            mainTexture = source.mainTexture;
            properties = new Dictionary<int, object>(source.properties);
        }

        public Shader shader { get; set; }
        public Texture mainTexture { get; set; }
        public Color color { get => GetColor(ColorId); set => SetColor(ColorId, value); }

        /// <summary>
        /// True only for ids set on this material (the constructor sets _Color), unlike Unity,
        /// which asks whether the shader declares the property.
        /// </summary>
        public bool HasProperty(int nameID) => properties.ContainsKey(nameID);
        public bool HasProperty(string name) => HasProperty(Shader.PropertyToID(name));
        public void SetInt(int nameID, int value) => properties[nameID] = value;
        public void SetInt(string name, int value) => SetInt(Shader.PropertyToID(name), value);
        public int GetInt(int nameID) => Get<int>(properties, nameID);
        public int GetInt(string name) => GetInt(Shader.PropertyToID(name));
        public void SetFloat(int nameID, float value) => properties[nameID] = value;
        public void SetFloat(string name, float value) => SetFloat(Shader.PropertyToID(name), value);
        public float GetFloat(int nameID) => Get<float>(properties, nameID);
        public float GetFloat(string name) => GetFloat(Shader.PropertyToID(name));
        public void SetColor(int nameID, Color value) => properties[nameID] = value;
        public void SetColor(string name, Color value) => SetColor(Shader.PropertyToID(name), value);
        public Color GetColor(int nameID) => Get<Color>(properties, nameID);
        public Color GetColor(string name) => GetColor(Shader.PropertyToID(name));

        internal override void OnCloned()
        {
            properties = new Dictionary<int, object>(properties);
        }

        internal static T Get<T>(Dictionary<int, object> values, int id) => values.TryGetValue(id, out var v) && v is T t ? t : default(T);
    }

    public sealed class MaterialPropertyBlock
    {
        internal readonly Dictionary<int, object> properties = new Dictionary<int, object>();

        public bool isEmpty => properties.Count == 0;
        public void Clear() => properties.Clear();
        public void SetFloat(int nameID, float value) => properties[nameID] = value;
        public void SetFloat(string name, float value) => SetFloat(Shader.PropertyToID(name), value);
        public float GetFloat(int nameID) => Material.Get<float>(properties, nameID);
        public float GetFloat(string name) => GetFloat(Shader.PropertyToID(name));
        public void SetColor(int nameID, Color value) => properties[nameID] = value;
        public void SetColor(string name, Color value) => SetColor(Shader.PropertyToID(name), value);
        public Color GetColor(int nameID) => Material.Get<Color>(properties, nameID);
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class RenderTexture : Texture
    {
        private bool created;

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public int depth { get; set; }

        public bool Create()
        {
            created = true;
            return true;
        }

        public bool IsCreated() => created;
        public void Release() => created = false;
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; set; }
        public Rect rect { get; set; }
        public float pixelsPerUnit { get; set; } = 100f;
        /// <summary>
        /// The box is centred on the origin whatever the sprite's pivot, whereas Unity offsets it
        /// by the pivot.
        /// </summary>
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f));
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }

        /// <summary>Unity hands out an instance copy on first access; here the shared mesh is kept (inert).</summary>
        public Mesh mesh
        {
            get => sharedMesh ?? (sharedMesh = new Mesh());
            set => sharedMesh = value;
        }
    }

    public class Renderer : Component
    {
        private Dictionary<int, object> blockValues = new Dictionary<int, object>();
        private Material instanceMaterial;

        public bool enabled { get; set; } = true;
        /// <summary>
        /// Unity means seen by some camera; here it only means enabled on an object that is active
        /// in the hierarchy.
        /// </summary>
        public bool isVisible => enabled && gameObject != null && gameObject.activeInHierarchy;
        public Material sharedMaterial { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }

        /// <summary>Like Unity: the first read makes a per-renderer copy of the shared material.</summary>
        public Material material
        {
            get
            {
                if (instanceMaterial == null && sharedMaterial != null)
                {
                    instanceMaterial = new Material(sharedMaterial);
                    sharedMaterial = instanceMaterial;
                }
                return instanceMaterial ?? sharedMaterial;
            }
            set
            {
                instanceMaterial = value;
                sharedMaterial = value;
            }
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            blockValues = properties != null ? new Dictionary<int, object>(properties.properties) : new Dictionary<int, object>();
        }

        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            dest.properties.Clear();
            foreach (var pair in blockValues)
            {
                dest.properties[pair.Key] = pair.Value;
            }
        }

        internal override void OnCloned()
        {
            // The copy makes its own material instance on first access, as a fresh renderer would.
            instanceMaterial = null;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
        public Vector2 size { get; set; } = Vector2.one;
    }

    public class LineRenderer : Renderer
    {
        private Vector3[] positions = new Vector3[0];

        public int positionCount
        {
            get => positions.Length;
            set => Array.Resize(ref positions, Math.Max(0, value));
        }

        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool useWorldSpace { get; set; } = true;

        public void SetPosition(int index, Vector3 position) => positions[index] = position;
        public Vector3 GetPosition(int index) => positions[index];

        public void SetPositions(Vector3[] newPositions)
        {
            // The count becomes the new array's length, whereas Unity's SetPositions keeps
            // positionCount and writes only that many points.
            positions = (Vector3[])newPositions.Clone();
        }
    }

    public class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public bool emitting { get; set; } = true;
        /// <summary>
        /// Stays zero because nothing here adds points, whereas Unity's count grows as the trail
        /// emits.
        /// </summary>
        public int positionCount { get; private set; }

        public void Clear() => positionCount = 0;
    }
}
