/*
 * Base for scene objects that own one Ogre entity attached to its own scene node. CreateEntity
 * loads the mesh, creates the entity and a child node under the parent node, and attaches the
 * entity to that node. The parent is the scene root unless one was set earlier. The transform and
 * visibility members then act on that node and do nothing while it is missing. SetParent moves the
 * node to another parent.
 */
using Mogre;

namespace Body3D
{
    public abstract class OgreEntity
    {
        public int Id { get; protected set; }
        private Entity m_entity;
        public Entity MyEntity
        {
            get { return m_entity; }
            protected set { m_entity = value; }
        }
        public Entity shorts_entity { get; set; }
        /// <summary>
        /// Reads and writes the same value as shorts_entity, so the two names always agree; only
        /// the setter's access differs.
        /// </summary>
        public Entity ShortsEntity
        {
            get { return shorts_entity; }
            protected set { shorts_entity = value; }
        }
        private SceneNode m_node;
        public SceneNode Node
        {
            get { return m_node; }
            protected set { m_node = value; }
        }
        private SceneNode m_parent_node;
        public SceneNode Parent_node
        {
            get { return m_parent_node; }
            protected set { m_parent_node = value; }
        }
        private bool m_visible;
        /// <summary>
        /// Ignored while there is no node, and only real changes reach the node; since it starts
        /// true, setting true does nothing until it has been set to false.
        /// </summary>
        public bool IsVisible
        {
            get { return m_visible; }
            set
            {
                if (m_node == null)
                    return;
                if (m_visible != value)
                {
                    m_visible = value;
                    m_node.SetVisible(value);
                }
            }
        }
        public OgreEntity()
        {
            Id = 0;
            m_entity = null;
            m_node = null;
            m_parent_node = null;
            m_visible = true;
        }

        protected MeshPtr LoadMesh(string mesh_name)
        {
            return (MeshManager.Singleton.Load(mesh_name, ResourceGroupManager.DEFAULT_RESOURCE_GROUP_NAME));
        }

        /// <summary>
        /// The child node takes entity_name too, so each call needs a name not yet used for an
        /// entity or node in that scene manager.
        /// </summary>
        protected Entity CreateEntity(SceneManager mgr, string entity_name, string mesh_name)
        {
            if (m_parent_node == null)
                m_parent_node = mgr.RootSceneNode;
            LoadMesh(mesh_name);
            m_entity = mgr.CreateEntity(entity_name, mesh_name);
            m_node = m_parent_node.CreateChildSceneNode(entity_name);
            m_node.AttachObject(m_entity);
            return m_entity;
        }

        public void SetPosition(Vector3 pos)
        {
            if (m_node != null)
                m_node.Position = pos;
        }

        public void SetOrientation(Quaternion q)
        {
            if (m_node != null)
                m_node.Orientation = q;
        }

        /// <summary>
        /// Starts from identity, then pitches about x, yaws about y and rolls about z in that
        /// order; rotations don't commute, so (90, 90, 0) differs from yawing first.
        /// </summary>
        public void SetOrientation(float rx, float ry, float rz)
        {
            if (m_node != null)
            {
                m_node.Orientation = Quaternion.IDENTITY;
                m_node.Pitch(new Degree(rx));
                m_node.Yaw(new Degree(ry));
                m_node.Roll(new Degree(rz));
            }
        }

        public void SetScale(float sx,float sy,float sz)
        {
            if (m_node != null)
                m_node.SetScale(new Vector3(sx, sy, sz));
        }

        /// <summary>
        /// Removes the node from the current parent's children before adding it to the new parent,
        /// since a node can have only one parent; a null parent is ignored.
        /// </summary>
        public void SetParent(SceneNode parent)
        {
            if (parent == null)
                return;
            ushort num_child = m_parent_node.NumChildren();
            for (ushort i = 0; i < num_child; i++)
            {
                if (m_parent_node.GetChild(i) == m_node)
                {
                    m_parent_node.RemoveChild(i);
                    break;
                }
            }
            m_parent_node = parent;
            m_parent_node.AddChild(m_node);
        }
        /// <summary>
        /// Needs the node made by CreateEntity.
        /// </summary>
        public void Rotate(Quaternion q)
        {
            m_node.Rotate(q);
        }
    }
}
