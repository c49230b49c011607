// Stand-in for Mogre's scene graph (the renderer's wrapper isn't served): nodes, bones and
// skeletons, entities, lights, cameras and the scene manager. Positions and orientations are kept
// and combined down the tree as the renderer does; nothing is drawn.
using System.Collections.Generic;

namespace Mogre
{
    /// <summary>
    /// A scene tree whose derived positions, orientations and scales are worked out through the
    /// parents on every call; most members follow the renderer, and where creation checks or
    /// defaults differ it is noted.
    /// </summary>
    public class Node
    {
        public enum TransformSpace { TS_LOCAL, TS_PARENT, TS_WORLD }

        private readonly List<Node> m_children = new List<Node>();
        private Vector3 m_scale = Vector3.UNIT_SCALE;

        public Node(string name)
        {
            Name = name;
            Orientation = Quaternion.IDENTITY;
        }

        public string Name { get; private set; }
        public Node Parent { get; private set; }
        public Vector3 Position { get; set; }
        public Quaternion Orientation { get; set; }

        public ushort NumChildren() { return (ushort)m_children.Count; }
        public Node GetChild(ushort index) { return m_children[index]; }

        public void AddChild(Node child)
        {
            child.Parent = this;
            m_children.Add(child);
        }

        public Node RemoveChild(ushort index)
        {
            Node child = m_children[index];
            m_children.RemoveAt(index);
            child.Parent = null;
            return child;
        }

        public void SetScale(Vector3 scale) { m_scale = scale; }

        public void Translate(Vector3 d, TransformSpace relative_to = TransformSpace.TS_PARENT)
        {
            if (relative_to == TransformSpace.TS_LOCAL)
                d = Orientation * d;
            else if (relative_to == TransformSpace.TS_WORLD && Parent != null)
                d = (Parent._getDerivedOrientation().Inverse() * d) / Parent._getDerivedScale();
            Position = Position + d;
        }

        public void Rotate(Quaternion q, TransformSpace relative_to = TransformSpace.TS_LOCAL)
        {
            Quaternion o = Orientation;
            if (relative_to == TransformSpace.TS_LOCAL)
                o = o * q;
            else if (relative_to == TransformSpace.TS_PARENT)
                o = q * o;
            else
                o = o * _getDerivedOrientation().Inverse() * q * _getDerivedOrientation();
            o.Normalise();
            Orientation = o;
        }

        public void Yaw(Radian angle, TransformSpace relative_to = TransformSpace.TS_LOCAL) { Rotate(new Quaternion(angle, Vector3.UNIT_Y), relative_to); }
        public void Pitch(Radian angle, TransformSpace relative_to = TransformSpace.TS_LOCAL) { Rotate(new Quaternion(angle, Vector3.UNIT_X), relative_to); }
        public void Roll(Radian angle, TransformSpace relative_to = TransformSpace.TS_LOCAL) { Rotate(new Quaternion(angle, Vector3.UNIT_Z), relative_to); }

        public void ResetOrientation() { Orientation = Quaternion.IDENTITY; }

        public Quaternion _getDerivedOrientation()
        {
            return Parent == null ? Orientation : Parent._getDerivedOrientation() * Orientation;
        }

        public Vector3 _getDerivedScale()
        {
            return Parent == null ? m_scale : Parent._getDerivedScale() * m_scale;
        }

        public Vector3 _getDerivedPosition()
        {
            if (Parent == null)
                return Position;
            return Parent._getDerivedPosition() + Parent._getDerivedOrientation() * (Parent._getDerivedScale() * Position);
        }
    }

    public class SceneNode : Node
    {
        private readonly List<MovableObject> m_objects = new List<MovableObject>();

        public SceneNode(string name) : base(name)
        {
        }

        public SceneNode CreateChildSceneNode(string name)
        {
            SceneNode child = new SceneNode(name);
            AddChild(child);
            return child;
        }

        public void AttachObject(MovableObject obj)
        {
            // No check here; the renderer throws when the object is already attached to a scene
            // node or a bone.
            obj.ParentSceneNode = this;
            m_objects.Add(obj);
        }

        /// <summary>Shows or hides the attached objects, and those of the child nodes.</summary>
        public void SetVisible(bool visible)
        {
            foreach (MovableObject obj in m_objects)
                obj.Visible = visible;
            for (ushort i = 0; i < NumChildren(); i++)
                (GetChild(i) as SceneNode)?.SetVisible(visible);
        }
    }

    /// <summary>A bone; Reset puts it back to its binding pose.</summary>
    public class Bone : Node
    {
        private readonly Vector3 m_bind_position;

        public Bone(string name, Vector3 bind_position) : base(name)
        {
            Position = m_bind_position = bind_position;
        }

        public bool IsManuallyControlled { get; private set; }

        public void SetManuallyControlled(bool manually) { IsManuallyControlled = manually; }

        public void Reset()
        {
            Position = m_bind_position;
            ResetOrientation();
        }
    }

    public class Skeleton
    {
        protected readonly List<Bone> m_bones = new List<Bone>();

        public ushort NumBones { get { return (ushort)m_bones.Count; } }

        public Bone GetBone(ushort handle) { return m_bones[handle]; }

        public Bone GetBone(string name)
        {
            Bone bone = m_bones.Find(b => b.Name == name);
            if (bone == null)
                throw OgreException.Raise("Bone named '" + name + "' not found.");
            return bone;
        }

        public bool HasBone(string name) { return m_bones.Exists(b => b.Name == name); }

        /// <summary>Back to the binding pose; manually controlled bones only when asked.</summary>
        public void Reset(bool reset_manual_bones)
        {
            foreach (Bone bone in m_bones)
                if (reset_manual_bones || !bone.IsManuallyControlled)
                    bone.Reset();
        }
    }

    /// <summary>An entity's own copy of its mesh's skeleton: bones named, parented and placed as the mesh gives them.</summary>
    public class SkeletonInstance : Skeleton
    {
        internal SkeletonInstance(IList<MeshPtr.BoneDef> bones)
        {
            foreach (MeshPtr.BoneDef def in bones)
            {
                Bone bone = new Bone(def.Name, def.Position);
                if (def.Parent != null)
                    GetBone(def.Parent).AddChild(bone);
                m_bones.Add(bone);
            }
        }
    }

    public abstract class MovableObject
    {
        protected MovableObject(string name)
        {
            Name = name;
            Visible = true;
        }

        public string Name { get; private set; }
        public SceneNode ParentSceneNode { get; internal set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Query flags start at zero and shadow casting at false here; the renderer starts with
        /// every query flag set and shadows cast.
        /// </summary>
        public uint QueryFlags { get; set; }
        public bool CastShadows { get; set; }
    }

    public class Entity : MovableObject
    {
        private readonly List<SubEntity> m_sub_entities = new List<SubEntity>();

        internal Entity(string name, MeshPtr mesh) : base(name)
        {
            Skeleton = new SkeletonInstance(mesh.Bones);
            foreach (string material in mesh.SubMeshMaterials)
                m_sub_entities.Add(new SubEntity(MaterialManager.Singleton.GetByName(material)));
        }

        public SkeletonInstance Skeleton { get; private set; }
        public uint NumSubEntities { get { return (uint)m_sub_entities.Count; } }
        public SubEntity GetSubEntity(uint index) { return m_sub_entities[(int)index]; }
    }

    public class SubEntity
    {
        private MaterialPtr m_material;

        internal SubEntity(MaterialPtr material)
        {
            m_material = material;
        }

        public MaterialPtr GetMaterial() { return m_material; }
        public void SetMaterial(MaterialPtr material) { m_material = material; }
    }

    public class Light : MovableObject
    {
        public enum LightTypes { LT_POINT }

        internal Light(string name) : base(name)
        {
        }

        public LightTypes Type { get; set; }
        public Vector3 Position { get; set; }
        /// <summary>
        /// Both colours start all-zero here, where the renderer's light starts with white diffuse
        /// and black specular.
        /// </summary>
        public ColourValue DiffuseColour { get; set; }
        public ColourValue SpecularColour { get; set; }
    }

    /// <summary>A camera at its scene node's place, looking down the node's -z.</summary>
    public class Camera : MovableObject
    {
        internal Camera(string name) : base(name)
        {
            FOVy = new Degree(45);
            NearClipDistance = 100;
            FarClipDistance = 100000;
            AspectRatio = 4f / 3;
        }

        public Radian FOVy { get; set; }
        public float NearClipDistance { get; set; }
        public float FarClipDistance { get; set; }
        public float AspectRatio { get; set; }

        /// <summary>World to camera space.</summary>
        public Matrix4 GetViewMatrix(bool own_frustum_only)
        {
            // Only the node's place and turn are used; the camera's own position and orientation,
            // which the renderer combines with its node's, are not kept here.
            Vector3 pos = ParentSceneNode == null ? Vector3.ZERO : ParentSceneNode._getDerivedPosition();
            Quaternion inv = (ParentSceneNode == null ? Quaternion.IDENTITY : ParentSceneNode._getDerivedOrientation()).Inverse();
            Vector3 cx = inv * Vector3.UNIT_X, cy = inv * Vector3.UNIT_Y, cz = inv * Vector3.UNIT_Z, t = -(inv * pos);
            return new Matrix4(cx.x, cy.x, cz.x, t.x, cx.y, cy.y, cz.y, t.y, cx.z, cy.z, cz.z, t.z, 0, 0, 0, 1);
        }

        /// <summary>Camera space to the -1..1 square of the screen (perspective).</summary>
        public Matrix4 ProjectionMatrix
        {
            get
            {
                float f = 1 / (float)System.Math.Tan(FOVy.ValueRadians / 2), n = NearClipDistance, fa = FarClipDistance;
                return new Matrix4(f / AspectRatio, 0, 0, 0, 0, f, 0, 0, 0, 0, -(fa + n) / (fa - n), -2 * fa * n / (fa - n), 0, 0, -1, 0);
            }
        }
    }

    public enum ShadowTechnique { SHADOWTYPE_NONE }

    public class SceneManager
    {
        /// <summary>
        /// The type name is ignored here; the renderer throws when no scene manager factory has
        /// that type.
        /// </summary>
        public SceneManager(string type_name)
        {
            RootSceneNode = new SceneNode("Ogre/SceneRoot");
        }

        public SceneNode RootSceneNode { get; private set; }
        public ColourValue AmbientLight { get; set; }
        public ShadowTechnique ShadowTechnique { get; set; }

        /// <summary>
        /// Names are not checked here; the renderer throws when an entity, light or camera of that
        /// name already exists.
        /// </summary>
        public Entity CreateEntity(string entity_name, string mesh_name)
        {
            return new Entity(entity_name, MeshManager.Singleton.Load(mesh_name, ResourceGroupManager.DEFAULT_RESOURCE_GROUP_NAME));
        }

        public Light CreateLight(string name) { return new Light(name); }
        public Camera CreateCamera(string name) { return new Camera(name); }
    }
}
