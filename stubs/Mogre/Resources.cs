// Stand-in for Mogre's resources (the renderer's wrapper isn't served): meshes, materials,
// textures and compositors, kept by their managers. The managers are made afresh by each Root, as
// the renderer's are.
using System;
using System.Collections.Generic;

namespace Mogre
{
    /// <summary>
    /// Meshes, materials, textures and compositors held in managers made by each Root; most calls
    /// keep to the renderer's rules, and the differences are noted where they fall.
    /// </summary>
    public static class ResourceGroupManager
    {
        public const string DEFAULT_RESOURCE_GROUP_NAME = "General";
    }

    /// <summary>
    /// The figure's .mesh files aren't in the project, so every mesh is the figure: a T-pose about
    /// 180 units tall facing +z, its right side toward -x, with the skeleton's bones in their order
    /// and two sub-meshes, the skin and the joint markers.
    /// </summary>
    public class MeshPtr
    {
        internal struct BoneDef
        {
            public string Name, Parent;
            public Vector3 Position;
        }

        internal readonly List<BoneDef> Bones = new List<BoneDef>();
        internal readonly string[] SubMeshMaterials = { "skinMaterial", "jointMaterial" };

        internal MeshPtr(string name)
        {
            Name = name;
            AddBone("Blendloman", null, 0, 0, 0);
            AddBone("hip", "Blendloman", 0, 100, 0);
            AddBone("abdomen", "hip", 0, 10, 0);
            AddBone("chest", "abdomen", 0, 20, 0);
            AddBone("neck", "chest", 0, 25, 0);
            AddBone("head", "neck", 0, 10, 0);
            AddBone("leftEye", "head", 3, 8, 8);
            AddBone("rightEye", "head", -3, 8, 8);
            foreach (string side in new[] { "r", "l" })
            {
                float x = side == "r" ? -1 : 1, z = 4;
                AddBone(side + "Collar", "chest", 3 * x, 20, 0);
                AddBone(side + "Shldr", side + "Collar", 15 * x, 0, 0);
                AddBone(side + "ForeArm", side + "Shldr", 28 * x, 0, 0);
                AddBone(side + "Hand", side + "ForeArm", 26 * x, 0, 0);
                foreach (string finger in new[] { "Thumb", "Index", "Mid", "Ring", "Pinky" })
                {
                    AddBone(side + finger + 1, side + "Hand", 8 * x, 0, z);
                    AddBone(side + finger + 2, side + finger + 1, 4 * x, 0, 0);
                    AddBone(side + finger + 3, side + finger + 2, 3 * x, 0, 0);
                    z -= 2;
                }
            }
            foreach (string side in new[] { "r", "l" })
            {
                AddBone(side + "Thigh", "hip", side == "r" ? -9 : 9, -5, 0);
                AddBone(side + "Shin", side + "Thigh", 0, -42, 0);
                AddBone(side + "Foot", side + "Shin", 0, -42, 0);
                AddBone(side + "Toe", side + "Foot", 0, -4, 12);
            }
            AddBone("genital", "hip", 0, -8, 4);
        }

        public string Name { get; private set; }

        private void AddBone(string name, string parent, float x, float y, float z)
        {
            Bones.Add(new BoneDef { Name = name, Parent = parent, Position = new Vector3(x, y, z) });
        }
    }

    public class MeshManager
    {
        private readonly Dictionary<string, MeshPtr> m_meshes = new Dictionary<string, MeshPtr>();

        public static MeshManager Singleton { get; internal set; }

        /// <summary>Loads a mesh once; its sub-meshes' materials are made with default settings where none exists.</summary>
        public MeshPtr Load(string name, string group)
        {
            MeshPtr mesh;
            if (!m_meshes.TryGetValue(name, out mesh))
            {
                m_meshes[name] = mesh = new MeshPtr(name);
                // The renderer makes no material on loading a mesh: a sub-entity whose material
                // does not exist logs an error and falls back to BaseWhite, so these default
                // materials exist only in this stub.
                foreach (string material in mesh.SubMeshMaterials)
                    if (MaterialManager.Singleton.GetByName(material) == null)
                        MaterialManager.Singleton.Add(new MaterialPtr(material, new List<Technique> { new Technique() }));
            }
            return mesh;
        }
    }

    public enum PolygonMode { PM_WIREFRAME = 2, PM_SOLID = 3 }

    public enum SceneBlendType { SBT_TRANSPARENT_ALPHA, SBT_REPLACE }

    public class Pass
    {
        public Pass()
        {
            Diffuse = new ColourValue(1, 1, 1);
            PolygonMode = PolygonMode.PM_SOLID;
            SceneBlending = SceneBlendType.SBT_REPLACE;
        }

        public ColourValue Diffuse { get; set; }
        public PolygonMode PolygonMode { get; set; }
        public SceneBlendType SceneBlending { get; private set; }

        public void SetDiffuse(float r, float g, float b, float a) { Diffuse = new ColourValue(r, g, b, a); }
        public void SetSceneBlending(SceneBlendType type) { SceneBlending = type; }
        internal Pass Copy() { return (Pass)MemberwiseClone(); }
    }

    public class Technique
    {
        internal readonly List<Pass> Passes = new List<Pass> { new Pass() };

        public Pass GetPass(ushort index) { return Passes[index]; }
    }

    public class Material
    {
        private readonly List<Technique> m_techniques;

        internal Material(string name, List<Technique> techniques)
        {
            Name = name;
            m_techniques = techniques;
        }

        public string Name { get; private set; }

        public Technique GetTechnique(ushort index) { return m_techniques[index]; }

        /// <summary>A copy under a new name, with copies of every pass; the manager keeps it.</summary>
        public MaterialPtr Clone(string new_name)
        {
            List<Technique> techniques = new List<Technique>();
            foreach (Technique t in m_techniques)
            {
                Technique copy = new Technique();
                copy.Passes.Clear();
                t.Passes.ForEach(p => copy.Passes.Add(p.Copy()));
                techniques.Add(copy);
            }
            MaterialPtr clone = new MaterialPtr(new_name, techniques);
            MaterialManager.Singleton.Add(clone);
            return clone;
        }
    }

    public class MaterialPtr : Material
    {
        internal MaterialPtr(string name, List<Technique> techniques) : base(name, techniques)
        {
        }
    }

    public class MaterialManager
    {
        private readonly Dictionary<string, MaterialPtr> m_materials = new Dictionary<string, MaterialPtr>();

        public static MaterialManager Singleton { get; internal set; }

        /// <summary>Null when no material has this name.</summary>
        public MaterialPtr GetByName(string name)
        {
            MaterialPtr material;
            return m_materials.TryGetValue(name, out material) ? material : null;
        }

        internal void Add(MaterialPtr material)
        {
            if (m_materials.ContainsKey(material.Name))
                throw OgreException.Raise("Resource with the name " + material.Name + " already exists.");
            m_materials[material.Name] = material;
        }
    }

    public enum TextureType { TEX_TYPE_2D = 2 }

    public enum PixelFormat { PF_A8R8G8B8 = 12 }

    public enum TextureUsage { TU_RENDERTARGET = 0x20 }

    public class TexturePtr : IDisposable
    {
        private readonly HardwarePixelBufferSharedPtr m_buffer;

        internal TexturePtr(string name, ulong handle, uint width, uint height)
        {
            Name = name;
            Handle = handle;
            m_buffer = new HardwarePixelBufferSharedPtr(new RenderTexture(name + "/RenderTarget", width, height));
        }

        public string Name { get; private set; }
        public ulong Handle { get; private set; }

        public HardwarePixelBufferSharedPtr GetBuffer() { return m_buffer; }

        /// <summary>
        /// Releases nothing here; in Mogre, disposing a TexturePtr drops this handle's share of the
        /// texture.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class HardwarePixelBufferSharedPtr
    {
        private readonly RenderTexture m_target;

        internal HardwarePixelBufferSharedPtr(RenderTexture target)
        {
            m_target = target;
        }

        public RenderTexture GetRenderTarget() { return m_target; }
    }

    public class TextureManager
    {
        private readonly Dictionary<ulong, TexturePtr> m_textures = new Dictionary<ulong, TexturePtr>();
        private ulong m_next_handle = 1;

        public static TextureManager Singleton { get; internal set; }

        /// <summary>A texture to render into; its render target joins the render system's.</summary>
        public TexturePtr CreateManual(string name, string group, TextureType type, uint width, uint height,
            int num_mipmaps, PixelFormat format, int usage)
        {
            // Type, mipmap count, format, usage and group are ignored here and every texture gets
            // a render target; the renderer gives one only to textures made with TU_RENDERTARGET
            // usage.
            TexturePtr texture = new TexturePtr(name, m_next_handle++, width, height);
            m_textures[texture.Handle] = texture;
            Root.Singleton.RenderSystem.AttachRenderTarget(texture.GetBuffer().GetRenderTarget());
            return texture;
        }

        public void Remove(ulong handle) { m_textures.Remove(handle); }
    }

    public class CompositorInstance
    {
        internal CompositorInstance(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public bool Enabled { get; set; }
    }

    public class CompositorManager
    {
        private readonly Dictionary<Viewport, List<CompositorInstance>> m_chains = new Dictionary<Viewport, List<CompositorInstance>>();

        public static CompositorManager Singleton { get; internal set; }

        /// <summary>Adds a compositor to the viewport's chain, disabled.</summary>
        public CompositorInstance AddCompositor(Viewport viewport, string compositor)
        {
            List<CompositorInstance> chain;
            if (!m_chains.TryGetValue(viewport, out chain))
                m_chains[viewport] = chain = new List<CompositorInstance>();
            // Any compositor name is taken here; the renderer returns null for a name it does not
            // know.
            CompositorInstance instance = new CompositorInstance(compositor);
            chain.Add(instance);
            return instance;
        }

        public void RemoveCompositorChain(Viewport viewport) { m_chains.Remove(viewport); }
    }
}
