using System.Text;
using System.Drawing;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// finite state Node definition
    /// </summary>
    public class SMNode : SMElement, ITagID
    {
        private int minHoldTimeMs = 100;
        private Rectangle bounds;
        private int tagId;

        /// <summary>
        /// Minimum hold time in ms before state can
        /// progress to the next state.
        /// </summary>
        public int MinHoldTimeMs
        {
            // No range check is done; any int, including negative, is accepted.
            get { return minHoldTimeMs; }
            set { minHoldTimeMs = value; }
        }
        /// <summary>
        /// Rectangular bounds on where to position a node in the graphic node
        /// editor.
        /// </summary>
        /// <remarks>
        /// <para>Modified: 5/13/2007 - added so that the node positions is
        /// at proper location when the node is first loaded.</para>
        /// </remarks>
        public Rectangle Bounds
        {
            get { return bounds; }
            set { bounds = value; }
        }
        /// <summary>
        /// Get a specified param at a given index.
        /// </summary>
        public SMNodeParam this[int paramIdx]
        {
            // An index past the end throws.
            get { return (SMNodeParam)paramList[paramIdx]; }
        }

        public int TagID
        {
            get { return tagId; }
            set { tagId = value; }
        }

        public override int MaxInputParams
        {
            get { return 25; }
        }

        protected SMNode()
            : base()
        {
            // Sorting is turned on in both constructors; SMNodeParam.CompareTo orders parameters
            // by DOF id.
            AutoSort = true;
        }

        public SMNode(int id, string name)
            : base(id, name)
        {
            AutoSort = true;
        }
        /// <summary>
        /// Gets a verbose description of the input parameters
        /// defined for this state.
        /// </summary>
        /// <returns>Description of the input parameters</returns>
        public string GetDescription()
        {
            StringBuilder sb = new StringBuilder();
            foreach (SMNodeParam param in paramList)
            {
                // Each parameter uses SMNodeParam.ToString, so codes with no case there print only
                // the DOF name.
                sb.Append(param.ToString() + "\n");
            }

            return sb.ToString();
        }
    }
}
